/*
 * Opens the read-only viewer for a transaction inside an MDI parent window, given either a
 * document code and number or a numeric classification and reference. Each case follows the same
 * steps. It asks sam3_core.FormaGetObj for an already-open viewer of that kind by name, and
 * creates one as a child of parent only when none comes back. It then loads the transaction, shows
 * the viewer and focuses it. Reusing the open instance means a second request changes what an
 * existing viewer displays rather than opening another window, and input matching no case opens
 * nothing and raises no error.
 */
using brilevia;

namespace sam3_api
{
    public static class sist_comunes
    {
        /// <summary>
        /// Maps tipo to a viewer: DI to cont_trans_diarios_ver, CH, ND, DP and NC to the ban_
        /// viewers, and EG and IN to the caj_ viewers. tipo and numero are passed through
        /// unchanged, so the viewer gets the same code it was chosen by. For example, tipo "CH"
        /// with numero 125 loads CH 125 into ban_trans_egresos_ver. The == test is ordinal and
        /// case-sensitive, so "ch" or a null tipo matches nothing.
        /// </summary>
        public static void ConsultarDiarioComp(string tipo, long numero, System.Windows.Forms.Form parent)
        {

            // The tests are separate ifs rather than else-if, but since the codes are distinct, at
            // most one block runs for any tipo.
            if (tipo == "DI")
            {
                // The lookup result is cast directly, so a null lookup gives a null form, while an
                // object of another type would throw InvalidCastException.
                var form = (cont_trans_diarios_ver)sam3_core.FormaGetObj("cont_trans_diarios_ver");
                if (form == null)
                {
                    form = new cont_trans_diarios_ver();
                    // MdiParent is set only on a newly created form; a reused instance keeps
                    // whatever parent it already had.
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar(tipo, numero);
                // Show is what makes a newly created form appear; Focus then gives input focus to
                // the viewer whether it was new or reused.
                form.Show();
                form.Focus();
            }


            // The CH, ND, DP and NC blocks repeat the same steps, and only the form type and
            // lookup name change.
            if (tipo == "CH")

            {
                var form = (ban_trans_egresos_ver)sam3_core.FormaGetObj("ban_trans_egresos_ver");
                if (form == null)
                {
                    form = new ban_trans_egresos_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar(tipo, numero);
                form.Show();
                form.Focus();
            }


            if (tipo == "ND")

            {
                var form = (ban_trans_nds_ver)sam3_core.FormaGetObj("ban_trans_nds_ver");
                if (form == null)
                {
                    form = new ban_trans_nds_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar(tipo, numero);
                form.Show();
                form.Focus();
            }

            if (tipo == "DP")

            {
                var form = (ban_trans_ingresos_ver)sam3_core.FormaGetObj("ban_trans_ingresos_ver");
                if (form == null)
                {
                    form = new ban_trans_ingresos_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar(tipo, numero);
                form.Show();
                form.Focus();
            }

            if (tipo == "NC")

            {
                var form = (ban_trans_ncs_ver)sam3_core.FormaGetObj("ban_trans_ncs_ver");
                if (form == null)
                {
                    form = new ban_trans_ncs_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar(tipo, numero);
                form.Show();
                form.Focus();
            }

            if (tipo == "EG")

            {
                var form = (caj_trans_egresos_ver)sam3_core.FormaGetObj("caj_trans_egresos_ver");
                if (form == null)
                {
                    form = new caj_trans_egresos_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar(tipo, numero);
                form.Show();
                form.Focus();
            }

            if (tipo == "IN")

            {
                var form = (caj_trans_ingresos_ver)sam3_core.FormaGetObj("caj_trans_ingresos_ver");
                if (form == null)
                {
                    form = new caj_trans_ingresos_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar(tipo, numero);
                form.Show();
                form.Focus();
            }
        }


        /// <summary>
        /// Chooses the viewer by clasif alone, and each viewer receives a fixed document code
        /// written here rather than one from the caller. The comp_ and cxp_ viewers (clasif 4, 5,
        /// 19, 20) take only that code and referencia. The cxc_, fact_ and rol_ viewers (13 to 16,
        /// 2, 3, 6, 31 to 34) also take tiporef. Any clasif outside these fifteen values leaves the
        /// method without effect.
        /// </summary>
        public static void ConsultarDiarioTrans(int tiporef, long referencia, int clasif, System.Windows.Forms.Form parent)
        {
            if (clasif == 4)
            {
                var form = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
                if (form == null)
                {
                    form = new comp_trans_compras_ver();
                    form.MdiParent = parent;
                }
                // The code is FAC whatever tiporef holds, so clasif 4 with referencia 880 asks the
                // viewer for FAC 880.
                form.Transacc_Consultar("FAC", referencia);
                form.Show();
                form.Focus();
            }


            if (clasif == 5)

            {
                var form = (comp_trans_ncs_ver)sam3_core.FormaGetObj("comp_trans_ncs_ver");
                if (form == null)
                {
                    form = new comp_trans_ncs_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("DEV", referencia);
                form.Show();
                form.Focus();
            }

            if (clasif == 13)
            {

                var form = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                if (form == null)
                {
                    form = new cxc_trans_cobros_ver();
                    form.MdiParent = parent;
                }
                // This viewer's Transacc_Consultar takes tiporef between the code and the
                // reference, so clasif 13, tiporef 1 and referencia 50 load PAG with 1 and 50.
                form.Transacc_Consultar("PAG", tiporef, referencia);
                form.Show();
                form.Focus();
            }


            if (clasif == 14)
            {
                var form = (cxc_trans_ncs_ver)sam3_core.FormaGetObj("cxc_trans_ncs_ver");
                if (form == null)
                {
                    form = new cxc_trans_ncs_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("CRE", tiporef, referencia);
                form.Show();
                form.Focus();
            }

            if (clasif == 15)
            {
                var form = (cxc_trans_nds_ver)sam3_core.FormaGetObj("cxc_trans_nds_ver");
                if (form == null)
                {
                    form = new cxc_trans_nds_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("DEB", tiporef, referencia);
                form.Show();
                form.Focus();
            }

            if (clasif == 16)

            {
                var form = (cxc_trans_lotes_ver)sam3_core.FormaGetObj("cxc_trans_lotes_ver");
                if (form == null)
                {
                    form = new cxc_trans_lotes_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("LOT",tiporef, referencia);
                form.Show();
                form.Focus();
            }

            if (clasif == 2)
            {
                var form = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                if (form == null)
                {
                    form = new fact_trans_facturas_ver();
                    form.MdiParent = parent;
                }

                // Unlike the other cases, this form is shown before its transaction is loaded.
                form.Show();
                form.Transacc_Consultar("FAC", tiporef, referencia);
                form.Focus();
            }


            if (clasif == 3)

            {
                var form = (fact_trans_ncs_ver)sam3_core.FormaGetObj("fact_trans_devs_ver");
                if (form == null)
                {
                    form = new fact_trans_ncs_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("DEV", tiporef, referencia);
                form.Show();
                form.Focus();
            }

            if (clasif == 6)

            {
                var form = (fact_trans_nds_ver)sam3_core.FormaGetObj("fact_trans_nds_ver");
                if (form == null)
                {
                    form = new fact_trans_nds_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("N/D", tiporef, referencia);
                form.Show();
                form.Focus();
            }

            if (clasif == 19)

            {
                var form = (cxp_trans_ncs_ver)sam3_core.FormaGetObj("cxp_trans_ncs_ver");
                if (form == null)
                {
                    form = new cxp_trans_ncs_ver();
                    form.MdiParent = parent;
                }
                // Uses the same CRE and DEB codes as clasif 14 and 15, but these viewers receive
                // no tiporef.
                form.Transacc_Consultar("CRE", referencia);
                form.Show();
                form.Focus();
            }

            if (clasif == 20)

            {
                var form = (cxp_trans_nds_ver)sam3_core.FormaGetObj("cxp_trans_nds_ver");
                if (form == null)
                {
                    form = new cxp_trans_nds_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("DEB", referencia);
                form.Show();
                form.Focus();
            }

            if (clasif == 31)
            {
                var form = (rol_trans_rolmensual_ver)sam3_core.FormaGetObj("rol_trans_rolmensual_ver");
                if (form == null)
                {
                    form = new rol_trans_rolmensual_ver();
                    form.MdiParent = parent;
                }
                // This viewer is loaded through Transacc_Cargar, which gets no document code, only
                // tiporef and referencia.
                form.Transacc_Cargar(tiporef, referencia);
                form.Show();
                form.Focus();
            }


            if (clasif == 32)

            {
                var form = (rol_trans_nds_ver)sam3_core.FormaGetObj("rol_trans_nds_ver");
                if (form == null)
                {
                    form = new rol_trans_nds_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("DEB", tiporef, referencia);
                form.Show();
                form.Focus();
            }

            if (clasif == 33)

            {
                var form = (rol_trans_ncs_ver)sam3_core.FormaGetObj("rol_trans_ncs_ver");
                if (form == null)
                {
                    form = new rol_trans_ncs_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("CRE", tiporef, referencia);
                form.Show();
                form.Focus();
            }

            // The CRU case is the last one tested, and after any block the method simply returns,
            // as nothing is handed back to the caller.
            if (clasif == 34)

            {
                var form = (rol_trans_cruces_ver)sam3_core.FormaGetObj("rol_trans_cruces_ver");
                if (form == null)
                {
                    form = new rol_trans_cruces_ver();
                    form.MdiParent = parent;
                }
                form.Transacc_Consultar("CRU", tiporef, referencia);
                form.Show();
                form.Focus();
            }

        }

    }

}
