/*
 * Wires the inventory, purchasing and billing menu items of the main MDI form to the screens they
 * open, with an access check before each one. Most handlers await VerificaFormaPermiso with a
 * flag, the screen name, a module code, an option name and a permission level, and some add a
 * second module, option and level. Two handlers use the synchronous VerificaFormaSupervisor with
 * only the screen name. A new screen is built and passed to CargarFormaNueva only when the check
 * returns true. The two quick-create handlers at the end call sist_auth_getpermiso over the API
 * themselves, allow one open data form of each kind, and show or focus that form directly.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class ctl_mainfrm : Form
    {
        #region eventos_mod_sist
        #endregion
        #region eventos_mod_cart
        #endregion
        #region eventos_mod_cont
        #endregion
        #region eventos_mod_inv

        /// <summary>
        /// Uses the supervisor check, which gets only the screen name and no module, option or
        /// permission level. Because that call is synchronous, this handler is not async, unlike
        /// the VerificaFormaPermiso handlers around it.
        /// </summary>
        private void mnu_inv_mant_tipoegr_Click(object sender, EventArgs e)
        {
            if (VerificaFormaSupervisor("inv_mant_tipoegresos"))
            {
                // The screen is constructed only inside the if, so a denied click never creates a
                // form object; follow this pattern when adding menu items.
                CargarFormaNueva(new inv_mant_tipoegresos());
            }
        }

        /// <summary>
        /// The handler is async void because a WinForms event handler must return void. It has no
        /// try/catch, so an exception from the awaited check is rethrown on the UI synchronization
        /// context; the quick-create handlers at the end catch and report theirs instead.
        /// </summary>
        private async void mnu_inv_mant_articulos_Click(object sender, EventArgs e)
        {
            // Module IN, option ARTICULOS, execute level; the leading false is the same value that
            // the maintenance, transaction, query and report handlers in this region pass.
            if (await VerificaFormaPermiso(false, "inv_mant_articulos", "IN", "ARTICULOS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_mant_articulos());
            }
        }

        /// <summary>
        /// Transportistas, vehiculos, authguias and labels all pass the same module, option and
        /// level (IN, MANTENIMIENTO, execute) and differ only in screen name, so the check receives
        /// the same permission values for all four.
        /// </summary>
        private async void mnu_inv_mant_transportistas_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "inv_mant_transportistas", "IN", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_mant_transportistas());
            }
        }

        /// <summary>
        /// Same IN/MANTENIMIENTO/execute triple as transportistas; only the screen name and the
        /// form class change.
        /// </summary>
        private async void mnu_inv_mant_vehiculos_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "inv_mant_vehiculos", "IN", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_mant_vehiculos());
            }
        }

        /// <summary>
        /// Same triple again; the screen name string matches the class that is opened.
        /// </summary>
        private async void mnu_inv_mant_authguias_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "inv_mant_authguias", "IN", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_mant_authguias());
            }
        }

        /// <summary>
        /// Last of the four handlers that share IN/MANTENIMIENTO at execute level.
        /// </summary>
        private async void mnu_inv_mant_labels_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "inv_mant_labels", "IN", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_mant_labels());
            }
        }

        /// <summary>
        /// Transactions are checked against their own option: INGRESOS here, then EGRESOS, GUIAS
        /// and PEDIDOS in the next three handlers.
        /// </summary>
        private async void mnu_inv_trans_ingresos_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "inv_trans_ingresos", "IN", "INGRESOS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_trans_ingresos());
            }
        }

        /// <summary>
        /// Egress transactions go through the IN/EGRESOS permission, while the egress-type
        /// maintenance at the top of the region uses the supervisor check.
        /// </summary>
        private async void mnu_inv_trans_egresos_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "inv_trans_egresos", "IN", "EGRESOS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_trans_egresos());
            }
        }

        /// <summary>
        /// Option GUIAS at execute level, with one triple only.
        /// </summary>
        private async void mnu_inv_trans_guias_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "inv_trans_guias", "IN", "GUIAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_trans_guias());
            }
        }

        /// <summary>
        /// Option PEDIDOS at execute level, with one triple only.
        /// </summary>
        private async void mnu_inv_trans_pedidos_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "inv_trans_pedidos", "IN", "PEDIDOS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_trans_pedidos());
            }
        }

        private async void mnu_inv_proc_preliminarcost_Click(object sender, EventArgs e)
        {

            // The first argument is true here and in the cierre, reconteo and contabilizacion
            // handlers that follow, but false for tomafisicainv. This handler checks option
            // PROCESOS NIVEL2.
            if (await VerificaFormaPermiso(true, "inv_proc_preliminarcost", "IN", "PROCESOS NIVEL2", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_proc_preliminarcost());
            }     
        }
        private async void mnu_inv_procs_cierremodulo_Click(object sender, EventArgs e)
        {
            // Checked at PROCESOS NIVEL2 like preliminarcost; the form opened is
            // inv_proc_cierrecostos.
            if (await VerificaFormaPermiso(true, "inv_proc_cierremodulo", "IN", "PROCESOS NIVEL2", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_proc_cierrecostos());
            }
        }

        private async void mnu_inv_proc_reconteoexist_Click(object sender, EventArgs e)
        {
            // This is the only inventory process that checks PROCESOS NIVEL1; the others use
            // PROCESOS NIVEL2 or, for tomafisicainv, CONTEO FISICO.
            if (await VerificaFormaPermiso(true, "inv_proc_reconteostock", "IN", "PROCESOS NIVEL1", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_proc_reconteostock());
            }
        }

        private async void mnu_inv_procs_contabilizacion_Click(object sender, EventArgs e)
        {
            // Flag true, IN/PROCESOS NIVEL2 at execute level.
            if (await VerificaFormaPermiso(true, "inv_proc_contabilizacion", "IN", "PROCESOS NIVEL2", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_proc_contabilizacion());
            }
        }

        private async void mnu_inv_procs_reconteoord_Click(object sender, EventArgs e)
        {
            // Flag true, IN/PROCESOS NIVEL2 at execute level, the same values as contabilizacion.
            if (await VerificaFormaPermiso(true, "inv_proc_reconteoordenes", "IN", "PROCESOS NIVEL2", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_proc_reconteoordenes());
            }
        }

        private async void mnu_inv_procs_tomafisicainv_Click(object sender, EventArgs e)
        {
            // Unlike the other process handlers it passes false as the first argument and its own
            // option, CONTEO FISICO.
            if (await VerificaFormaPermiso(false, "inv_proc_tomafisicainv", "IN", "CONTEO FISICO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_proc_tomafisicainv());
            }
        }

        /// <summary>
        /// The second handler that uses the supervisor check; it is therefore synchronous and takes
        /// only the screen name.
        /// </summary>
        private void mnu_inv_procs_actualindcierr_Click(object sender, EventArgs e)
        {
            if (VerificaFormaSupervisor("inv_proc_actualindcierr"))
            {
                CargarFormaNueva(new inv_proc_actualindcierr());
            }
        }

        private async void inv_indic_rotacion_Click(object sender, EventArgs e)
        {
            // Passes two triples: CONSULTAS at execute level and COSTOS at e_perm_cons. How the
            // two results combine is decided inside VerificaFormaPermiso, not here. The handler
            // name has no mnu_ prefix.
            if (await VerificaFormaPermiso(false, "inv_cons_indic_rotacion", "IN", "CONSULTAS", e_permiso.e_perm_ejec,
           "IN", "COSTOS", e_permiso.e_perm_cons))
            {
                CargarFormaNueva(new inv_cons_indic_rotacion());
            }
        }

        private async void inv_indic_minimosmax_Click(object sender, EventArgs e)
        {
            // Same two-triple pattern as the rotation indicator: CONSULTAS execute plus COSTOS
            // consult.
            if (await VerificaFormaPermiso(false, "inv_cons_indic_minmax", "IN", "CONSULTAS", e_permiso.e_perm_ejec,
           "IN", "COSTOS", e_permiso.e_perm_cons))
            {
                CargarFormaNueva(new inv_cons_indic_minmax());
            }
        }

        private async void mnu_inv_cons_existencias_Click(object sender, EventArgs e)
        {
            // Plain query: one triple, IN/CONSULTAS at execute level.
            if (await VerificaFormaPermiso(false, "inv_cons_existencias", "IN", "CONSULTAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_cons_existencias());
            }
        }

        private async void mnu_inv_cons_existenciadet_Click(object sender, EventArgs e)
        {
            // Same single CONSULTAS triple as the stock query above.
            if (await VerificaFormaPermiso(false, "inv_cons_existsdetalle", "IN", "CONSULTAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_cons_existsdetalle());
            }
        }

        private async void mnu_inv_cons_kardexstock_Click(object sender, EventArgs e)
        {
            // The second triple is KARDEX at execute level rather than COSTOS.
            if (await VerificaFormaPermiso(false, "inv_cons_kardexstock", "IN", "CONSULTAS", e_permiso.e_perm_ejec,
                "IN", "KARDEX", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_cons_kardexstock());
            }
        }

        private async void mnu_inv_cons_kardexcosto_Click(object sender, EventArgs e)
        {
            // Pairs CONSULTAS with KARDEX at execute level, the same values as kardexstock.
            if (await VerificaFormaPermiso(false, "inv_cons_kardexcosto", "IN", "CONSULTAS", e_permiso.e_perm_ejec,
                "IN", "KARDEX", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_cons_kardexcosto());
            }
        }

        private async void mnu_inv_cons_existenciacostos_Click(object sender, EventArgs e)
        {
            // Uses a single triple, COSTOS at consult level, with no CONSULTAS triple.
            if (await VerificaFormaPermiso(false, "inv_cons_existenciacostos", "IN", "COSTOS", e_permiso.e_perm_cons))
            {
                CargarFormaNueva(new inv_cons_existenciacostos());
            }
        }

        private async void mnu_inv_cons_compbodvscont_Click(object sender, EventArgs e)
        {
            // Two triples: CONSULTAS execute and COSTOS consult.
            if (await VerificaFormaPermiso(false, "inv_cons_compresbodvscont", "IN", "CONSULTAS", e_permiso.e_perm_ejec,
                "IN", "COSTOS", e_permiso.e_perm_cons))
            {
                CargarFormaNueva(new inv_cons_compresbodvscont());
            }
        }

        private async void mnu_inv_cons_compcontable_Click(object sender, EventArgs e)
        {
            // Same CONSULTAS plus COSTOS pair as the warehouse-versus-accounting comparison.
            if (await VerificaFormaPermiso(false, "inv_cons_compcontable", "IN", "CONSULTAS", e_permiso.e_perm_ejec,
                "IN", "COSTOS", e_permiso.e_perm_cons))
            {
                CargarFormaNueva(new inv_cons_compcontable());
            }
        }

        private async void mnu_inv_reps_listlineas_Click(object sender, EventArgs e)
        {
            // Reports use option REPORTES at execute level; this one needs nothing more.
            if (await VerificaFormaPermiso(false, "inv_rep_listlineas", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_listlineas());
            }
        }

        private async void mnu_inv_reps_listartículos_Click(object sender, EventArgs e)
        {
            // Single REPORTES triple.
            if (await VerificaFormaPermiso(false, "inv_rep_listarticulos", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_listarticulos());
            }
        }

        private async void mnu_inv_reps_listartsinmovs_Click(object sender, EventArgs e)
        {
            // Single REPORTES triple.
            if (await VerificaFormaPermiso(false, "inv_rep_listartsinmovs", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_listartsinmovs());
            }
        }

        private async void mnu_inv_reps_listexistencias_Click(object sender, EventArgs e)
        {
            // The screen name string and the class name are spelled the same, so both stay as they
            // are.
            if (await VerificaFormaPermiso(false, "inv_rep_listexitencias", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_listexitencias());
            }
        }

        private async void mnu_inv_reps_costeomercs_Click(object sender, EventArgs e)
        {
            // The report adds a COSTOS triple at consult level to REPORTES execute.
            if (await VerificaFormaPermiso(false, "inv_rep_listcosteomerc", "IN", "REPORTES", e_permiso.e_perm_ejec,
                "IN", "COSTOS", e_permiso.e_perm_cons))
            {
                CargarFormaNueva(new inv_rep_listcosteomerc());
            }
        }

        private async void mnu_inv_reps_listconteos_Click(object sender, EventArgs e)
        {
            // Single REPORTES triple.
            if (await VerificaFormaPermiso(false, "inv_rep_listconteos", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_listconteos());
            }
        }

        private async void mnu_inv_reps_listexistxfecha_Click(object sender, EventArgs e)
        {
            // Single REPORTES triple.
            if (await VerificaFormaPermiso(false, "inv_rep_listexistxfecha", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_listexistxfecha());
            }
        }

        private async void mnu_inv_reps_costeomercxfecha_Click(object sender, EventArgs e)
        {
            // Same REPORTES plus COSTOS pair as costeomercs.
            if (await VerificaFormaPermiso(false, "inv_rep_listcosteoxfecha", "IN", "REPORTES", e_permiso.e_perm_ejec,
                "IN", "COSTOS", e_permiso.e_perm_cons))
            {
                CargarFormaNueva(new inv_rep_listcosteoxfecha());
            }
        }

        private async void mnu_inv_reps_printlabels_Click(object sender, EventArgs e)
        {
            // Label printing needs only the REPORTES triple.
            if (await VerificaFormaPermiso(false, "inv_rep_printlabels", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_printlabels());
            }
        }

        private async void mnu_inv_reps_kardexmerc_Click(object sender, EventArgs e)
        {
            // Kardex reports pair REPORTES execute with KARDEX execute.
            if (await VerificaFormaPermiso(false, "inv_rep_kardex", "IN", "REPORTES", e_permiso.e_perm_ejec,
                "IN", "KARDEX", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_kardex());
            }
        }

        private async void mnu_inv_reps_kardexrexmov_Click(object sender, EventArgs e)
        {
            // REPORTES plus KARDEX, both at execute level.
            if (await VerificaFormaPermiso(false, "inv_rep_kardex_resxtmov", "IN", "REPORTES", e_permiso.e_perm_ejec,
                "IN", "KARDEX", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_kardex_resxtmov());
            }
        }

        private async void mnu_inv_reps_kardexrexbod_Click(object sender, EventArgs e)
        {
            // REPORTES plus KARDEX, both at execute level.
            if (await VerificaFormaPermiso(false, "inv_rep_kardex_resxbod", "IN", "REPORTES", e_permiso.e_perm_ejec,
                "IN", "KARDEX", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_kardex_resxbod());
            }
        }

        private async void mnu_inv_reps_movimientos_Click(object sender, EventArgs e)
        {
            // Movimientos, movimientos_std, transfercomp and resumenmensmovs also require the
            // KARDEX triple next to REPORTES.
            if (await VerificaFormaPermiso(false, "inv_rep_movimientos", "IN", "REPORTES", e_permiso.e_perm_ejec,
                "IN", "KARDEX", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_movimientos());
            }
        }

        private async void mnu_inv_reps_movimientos_std_Click(object sender, EventArgs e)
        {
            // REPORTES plus KARDEX, both at execute level.
            if (await VerificaFormaPermiso(false, "inv_rep_movimientos_std", "IN", "REPORTES", e_permiso.e_perm_ejec,
                "IN", "KARDEX", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_movimientos_std());
            }
        }

        private async void mnu_inv_reps_transfer_comp_Click(object sender, EventArgs e)
        {
            // REPORTES plus KARDEX; only the indentation of the second triple differs from its
            // neighbours.
            if (await VerificaFormaPermiso(false, "inv_rep_transfercomp", "IN", "REPORTES", e_permiso.e_perm_ejec,
  "IN", "KARDEX", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_transfercomp());
            }
        }

        private async void mnu_inv_reps_resumenmensmovs_Click(object sender, EventArgs e)
        {
            // REPORTES plus KARDEX, both at execute level.
            if (await VerificaFormaPermiso(false, "inv_rep_resumenmensmovs", "IN", "REPORTES", e_permiso.e_perm_ejec,
                "IN", "KARDEX", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_resumenmensmovs());
            }
        }

        private async void mnu_inv_reps_guiasemitidas_Click(object sender, EventArgs e)
        {
            // Guide reports need only REPORTES.
            if (await VerificaFormaPermiso(false, "inv_rep_guiasemitidas", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_guiasemitidas());
            }
        }

        private async void mnu_inv_reps_guiasconguias_Click(object sender, EventArgs e)
        {
            // The screen name is inv_rep_guiasfacturas, and the form class has the same name.
            if (await VerificaFormaPermiso(false, "inv_rep_guiasfacturas", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_guiasfacturas());
            }
        }

        private async void mnu_inv_cons_serieslotes_Click(object sender, EventArgs e)
        {
            // The series and lot queries use a single IN/CONSULTAS triple.
            if (await VerificaFormaPermiso(false, "inv_cons_serieslotes", "IN", "CONSULTAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_cons_serieslotes());
            }
        }

        private async void mnu_inv_reps_existserieslotes_Click(object sender, EventArgs e)
        {
            // Single REPORTES triple.
            if (await VerificaFormaPermiso(false, "inv_rep_serieslistexist", "IN", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_rep_serieslistexist());
            }
        }

        private async void mnu_inv_cons_seriesxexpirar_Click(object sender, EventArgs e)
        {
            // Single CONSULTAS triple.
            if (await VerificaFormaPermiso(false, "inv_cons_seriesxexpirar", "IN", "CONSULTAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_cons_seriesxexpirar());
            }
        }

        private async void mnu_inv_cons_serieserroneas_Click(object sender, EventArgs e)
        {
            // Single CONSULTAS triple.
            if (await VerificaFormaPermiso(false, "inv_cons_serieserroneas", "IN", "CONSULTAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new inv_cons_serieserroneas());
            }
        }
        #endregion
        #region eventos_mod_comp

        /// <summary>
        /// Purchasing handlers switch the module code to CM; maintenance screens check option
        /// MANTENIMIENTO at execute level.
        /// </summary>
        private async void mnu_comp_mant_retenciones_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "comp_mant_retenciones", "CM", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_mant_retenciones());
            }
        }

   

        private async void comp_mant_retenlaces_Click(object sender, EventArgs e)
        {
            // The handler name has no mnu_ prefix; it checks comp_mant_retsenlaces and opens the
            // class of the same name.
            if (await VerificaFormaPermiso(false, "comp_mant_retsenlaces", "CM", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_mant_retsenlaces());
            }
        }

        private async void mnu_comp_mant_ivas_Click(object sender, EventArgs e)
        {
            // CM/MANTENIMIENTO at execute level.
            if (await VerificaFormaPermiso(false, "comp_mant_ivas", "CM", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_mant_ivas());
            }
        }

        private async void mnu_comp_mant_rubrosimport_Click_1(object sender, EventArgs e)
        {
            // The method name ends in _Click_1 and stays as written; it checks the same
            // CM/MANTENIMIENTO triple.
            if (await VerificaFormaPermiso(false, "comp_mant_rubrosimport", "CM", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_mant_rubrosimport());
            }
        }

        private async void mnu_comp_mant_aranceles_Click(object sender, EventArgs e)
        {
            // CM/MANTENIMIENTO at execute level.
            if (await VerificaFormaPermiso(false, "comp_mant_aranceles", "CM", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_mant_aranceles());
            }
        }

        private async void mnu_comp_mant_authdocs_Click(object sender, EventArgs e)
        {
            // CM/MANTENIMIENTO at execute level.
            if (await VerificaFormaPermiso(false, "comp_mant_authdocs", "CM", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_mant_authdocs());
            }
        }

        private async void mnu_comp_trans_ordenes_Click(object sender, EventArgs e)
        {
            // Purchase transactions use their own options: ORDENES here, then IMPORTACIONES,
            // COMPRAS and DEVOLUCIONES.
            if (await VerificaFormaPermiso(false, "comp_trans_ordenes", "CM", "ORDENES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_trans_ordenes());
            }
        }

        private async void mnu_comp_trans_importaciones_Click(object sender, EventArgs e)
        {
            // CM/IMPORTACIONES at execute level.
            if (await VerificaFormaPermiso(false, "comp_trans_imports", "CM", "IMPORTACIONES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_trans_imports());
            }
        }

        private async void mnu_comp_trans_compras_Click(object sender, EventArgs e)
        {
            // CM/COMPRAS at execute level.
            if (await VerificaFormaPermiso(false, "comp_trans_compras", "CM", "COMPRAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_trans_compras());
            }
        }

        private async void mnu_comp_trans_ncdev_Click(object sender, EventArgs e)
        {
            // CM/DEVOLUCIONES at execute level.
            if (await VerificaFormaPermiso(false, "comp_trans_ncs", "CM", "DEVOLUCIONES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_trans_ncs());
            }
        }
        private async void mnu_comp_trans_retenciones_Click(object sender, EventArgs e)
        {
            // Withholdings are checked against option COMPRAS, the same as purchases.
            if (await VerificaFormaPermiso(false, "comp_trans_retenciones", "CM", "COMPRAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_trans_retenciones());
            }
        }

    

        private async void mnu_comp_proc_contabilizacion_Click(object sender, EventArgs e)
        {
            // Flag true like the inventory processes, but the option checked is CM/MANTENIMIENTO.
            if (await VerificaFormaPermiso(true, "comp_proc_contabilizacion", "CM", "MANTENIMIENTO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_proc_contabilizacion());
            }
        }

        private async void mnu_comp_proc_revisionctas_Click(object sender, EventArgs e)
        {
            // Checks module CO with option DIARIOS instead of a CM option, and passes flag true.
            if (await VerificaFormaPermiso(true, "comp_proc_revisionctas", "CO", "DIARIOS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_proc_revisionctas());
            }
        }

        private async void mnu_comp_cons_analisisrotacion_Click(object sender, EventArgs e)
        {
            // The rotation analysis is checked as CM/REPORTES.
            if (await VerificaFormaPermiso(false, "comp_cons_estad_analisisrot", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_cons_estad_analisisrot());
            }
        }

        private async void mnu_comp_reps_listcomprasdev_Click(object sender, EventArgs e)
        {
            // Purchase reports from here to the end of the region each use a single CM/REPORTES
            // triple at execute level.
            if (await VerificaFormaPermiso(false, "comp_rep_comprasdev", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_rep_comprasdev());
            }
        }

        private async void mnu_comp_reps_rescompraxsust_Click(object sender, EventArgs e)
        {
            // CM/REPORTES at execute level.
            if (await VerificaFormaPermiso(false, "comp_rep_rescompras", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_rep_rescompras());
            }
        }

        private async void mnu_comp_reps_detcompras_Click(object sender, EventArgs e)
        {
            // CM/REPORTES at execute level.
            if (await VerificaFormaPermiso(false, "comp_rep_detcompras", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_rep_detcompras());
            }
        }

        private async void mnu_comp_reps_detcompraxprov_Click(object sender, EventArgs e)
        {
            // CM/REPORTES at execute level.
            if (await VerificaFormaPermiso(false, "comp_rep_detcompras_prov", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_rep_detcompras_prov());
            }

        }

        private async void mnu_comp_reps_comprasgrav_Click(object sender, EventArgs e)
        {
            // CM/REPORTES at execute level.
            if (await VerificaFormaPermiso(false, "comp_rep_compras_grav", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_rep_compras_grav());
            }
        }

        private async void mnu_comp_reps_compras_abonadas_Click(object sender, EventArgs e)
        {
            // CM/REPORTES at execute level.
            if (await VerificaFormaPermiso(false, "comp_rep_compras_abonadas", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_rep_compras_abonadas());
            }
        }

        private async void mnu_comp_reps_detcompraxseries_Click(object sender, EventArgs e)
        {
            // CM/REPORTES at execute level.
            if (await VerificaFormaPermiso(false, "comp_rep_detcompras_series", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_rep_detcompras_series());
            }
        }


        private async void mnu_comp_reps_retenciones_Click(object sender, EventArgs e)
        {
            // CM/REPORTES at execute level.
            if (await VerificaFormaPermiso(false, "comp_rep_retenciones", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_rep_retenciones());
            }
        }

        private async void mnu_comp_reps_retenciones_audit_Click(object sender, EventArgs e)
        {
            // CM/REPORTES at execute level.
            if (await VerificaFormaPermiso(false, "comp_rep_retenciones_audit", "CM", "REPORTES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new comp_rep_retenciones_audit());
            }
        }

        #endregion
        #region eventos_modfact
        private async void mnu_fact_trans_proformas_Click(object sender, EventArgs e)
        {
            // Billing handlers use module FA with options PROFORMAS, ACTAS DE ENTREGA, FACTURAS,
            // DEVOLUCIONES and NOTAS DE DEBITO.
            if (await VerificaFormaPermiso(false, "fact_trans_proformas", "FA", "PROFORMAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new fact_trans_proformas());
            }
        }

        private async void mnu_fact_trans_actas_Click(object sender, EventArgs e)
        {
            // FA/ACTAS DE ENTREGA at execute level.
            if (await VerificaFormaPermiso(false, "fact_trans_actasentg", "FA", "ACTAS DE ENTREGA", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new fact_trans_actasentg());
            }
        }
        private async void mnu_fact_trans_emisionfacturas_Click(object sender, EventArgs e)
        {
            // FA/FACTURAS at execute level; the quick handler below checks the same option at
            // create level.
            if (await VerificaFormaPermiso(false, "fact_trans_facturas", "FA", "FACTURAS", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new fact_trans_facturas());
            }
        }

        private async void mnu_fact_trans_ncs_Click(object sender, EventArgs e)
        {
            // FA/DEVOLUCIONES at execute level.
            if (await VerificaFormaPermiso(false, "fact_trans_ncs", "FA", "DEVOLUCIONES", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new fact_trans_ncs());
            }
        }

        private async void mnu_fact_trans_nds_Click(object sender, EventArgs e)
        {
            // FA/NOTAS DE DEBITO at execute level.
            if (await VerificaFormaPermiso(false, "fact_trans_nds", "FA", "NOTAS DE DEBITO", e_permiso.e_perm_ejec))
            {
                CargarFormaNueva(new fact_trans_nds());
            }
        }
        /// <summary>
        /// Opens an invoice data form for creation. It checks the create permission through the API
        /// rather than VerificaFormaPermiso, and then shows the form itself instead of calling
        /// CargarFormaNueva.
        /// </summary>
        private async void mnu_fact_trans_rapidfactura_Click(object sender, EventArgs e)
        {
            // A fresh client per click is used for the API call and for every message box in this
            // handler.
            sam3_apiclass clscom = new sam3_apiclass();
            // autorizado starts false, so any path that does not reach the == 1 branch leaves the
            // form unopened.
            string x = ""; bool autorizado = false;
            // The spinner starts before the try block and stops after the catch. Because the catch
            // takes every Exception, Stop is reached after success, denial or failure.
            loadcircle.Start();
            try
            {
                // Builds the query string for sist_auth_getpermiso. Only the first slot is filled:
                // module FA, option FACTURAS, and the numeric value of e_permiso.e_perm_crear. mod2 and
                // opt2 are left blank with perm2=0, and andor is left empty. Keep the keys and
                // their order as they are if the server parses them by name.
                x = "mod1=FA" + "&opt1=" + "FACTURAS" + "&perm1=" + Mycls.toint(e_permiso.e_perm_crear).ToString() + "&mod2=" + "" + "&opt2=" + "" + "&perm2=0" + "&andor=" + "";
                // If e_perm_crear converts to N, the query string is
                // mod1=FA&opt1=FACTURAS&perm1=N&mod2=&opt2=&perm2=0&andor=.
                var getresp = await clscom.Api_Get("srv_app", "sist_auth_getpermiso", x, true, e_servidor.local);
                // When valido is false, neither branch runs: autorizado stays false and no denial
                // message is shown from here.
                if (getresp.valido)
                {
                    // The response body is converted with Mycls.toint. Only 1 authorizes; 0 or any
                    // other value shows the denial message.
                    if (Mycls.toint(getresp.content) == 1)
                    {
                        autorizado = true;
                    }
                    else
                    {
                        clscom.msgexcl("Usuario No autorizado.", "");
                    }
                }
                if (autorizado)
                {
                    // The lookup by name allows one invoice data form at a time. A second click
                    // while one is open shows a message and brings the existing one forward.
                    if (sam3_core.FormaExiste("fact_trans_facturas_data") == false)
                    {
                        // MdiParent is set in the initializer before Show, so the form first
                        // appears as a child of sam3_core.m_mainform.
                        var frm = new fact_trans_facturas_data("FAC", 0, 0L) { MdiParent = sam3_core.m_mainform };
                        frm.Show();
                        frm.Focus();
                        // WindowState is set after Show and Focus, so the form ends up in Normal
                        // state whatever state it opened with.
                        frm.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                        // Focuses the existing form and passes this form's MdiParent property.
                        sam3_core.FormaEnfocarSiExiste("fact_trans_facturas_data", MdiParent);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catching here keeps an exception from the API call or form creation inside the
                // async void handler; it is reported through msgerror_ex instead.
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs on every path, because the catch above handles all exceptions.
            loadcircle.Stop();

        }

        /// <summary>
        /// The same flow as the quick invoice, with option PROFORMAS and the single-instance check
        /// on fact_trans_proformas_data.
        /// </summary>
        private async void mnu_fact_trans_rapidproforma_Click(object sender, EventArgs e)
        {
            sam3_apiclass clscom = new sam3_apiclass();
            string x = ""; bool autorizado = false;
            loadcircle.Start();
            try
            {
                // With N as the converted create level, this gives
                // mod1=FA&opt1=PROFORMAS&perm1=N&mod2=&opt2=&perm2=0&andor=.
                x = "mod1=FA" + "&opt1=" + "PROFORMAS" + "&perm1=" + Mycls.toint(e_permiso.e_perm_crear).ToString() + "&mod2=" + "" + "&opt2=" + "" + "&perm2=0" + "&andor=" + "";
                var getresp = await clscom.Api_Get("srv_app", "sist_auth_getpermiso", x, true, e_servidor.local);
                // If valido is false, the handler ends without opening a form or showing a
                // message.
                if (getresp.valido)
                {
                    // Only a converted response of 1 opens the form.
                    if (Mycls.toint(getresp.content) == 1)
                    {
                        autorizado = true;
                    }
                    else
                    {
                        clscom.msgexcl("Usuario No autorizado.", "");
                    }
                }
                if (autorizado)
                {
                    // Only one proforma data form may be open at a time, checked by name.
                    if (sam3_core.FormaExiste("fact_trans_proformas_data") == false)
                    {
                        // Uses the parameterless constructor; Transacc_Crear is called on the new
                        // instance before it is parented and shown, while the invoice path passes
                        // its values through the constructor instead.
                        var frm = new fact_trans_proformas_data();
                        frm.Transacc_Crear();
                        // Set before Show, so the form first appears inside the main window.
                        frm.MdiParent = sam3_core.m_mainform;
                        frm.Show();
                        frm.Focus();
                        // Set after Show, as in the invoice path, so the form ends up in Normal
                        // state.
                        frm.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                        // Brings the proforma already being edited forward instead of creating a
                        // second one.
                        sam3_core.FormaEnfocarSiExiste("fact_trans_proformas_data", MdiParent);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports any failure from the API call or form setup, so the exception does not
                // leave the async void handler.
                clscom.msgerror_ex(ex, "", "");
            }
            // Always reached, because the catch above handles every exception.
            loadcircle.Stop();
        }

        #endregion

    }
}
