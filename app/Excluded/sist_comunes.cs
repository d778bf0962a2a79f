/*
 * Opens the read-only viewer form that matches a posted transaction, either from a short
 * journal-type code or from a numeric classification. Both methods follow the same steps in each
 * branch. They ask sam3_core.FormaGetObj for an open instance of the viewer by its form name, or
 * create one as an MDI child of the caller's form. They then load the requested record and bring
 * the form to the front. Nothing is shared between calls except the open forms the lookup finds.
 */
using static sam3_api.sam3_core;
using sam3_resources;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using C1.Win.C1List;

namespace sam3_api
{
    /// <summary>
    /// Stateless holder of the two dispatch methods, so callers in any module can jump to a source
    /// document without referring to every viewer form type.
    /// </summary>
    public static class sist_comunes
    {
        /// <summary>
        /// Picks the viewer from tipo with a chain of separate if blocks rather than a switch. A
        /// code that none of the seven branches test, including null, opens nothing and raises
        /// nothing. The comparison is exact and case-sensitive, so "di" does not match "DI".
        /// </summary>
        public static void ConsultarDiarioComp(string tipo, long numero, Form parent)
        {
            // Every branch repeats the same find-or-create, load, Show, Focus steps. Only the form
            // class, its lookup name and the code tested change between branches.
            if (tipo == "DI")
            {
                // Reuses an open viewer so repeated requests fill the same window instead of
                // stacking copies.
                cont_trans_diarios_ver parentx1 = (cont_trans_diarios_ver)sam3_core.FormaGetObj("cont_trans_diarios_ver");
                // A null result means no instance was found, so a new one has to be built here.
                if (parentx1 == null)
                {
                    parentx1 = new cont_trans_diarios_ver();
                    // The parent is set only on a newly created form. A reused form keeps the MDI
                    // parent it was first given, even if a different parent is passed now.
                    parentx1.MdiParent = parent;
                }
                
                // The record is loaded before Show, so the window appears with its data already in
                // place. The caller's tipo is passed on unchanged, for example
                // Transacc_Consultar("DI", 1500).
                parentx1.Transacc_Consultar(tipo, numero);
                // Focus comes after Show because a hidden form cannot take focus.
                parentx1.Show();
                parentx1.Focus();
            }
            // For example, tipo "CH" and numero 1500 reuse or create ban_trans_egresos_ver and
            // call Transacc_Consultar("CH", 1500) on it.
            if (tipo == "CH")
            {
                ban_trans_egresos_ver parentx1 = (ban_trans_egresos_ver)sam3_core.FormaGetObj("ban_trans_egresos_ver");
                if (parentx1 == null)
                {
                    parentx1 = new ban_trans_egresos_ver();
                    parentx1.MdiParent = parent;
                }
                
                parentx1.Transacc_Consultar(tipo, numero);
                parentx1.Show();
                parentx1.Focus();
            }
            // "ND" goes to ban_trans_nds_ver with the same numero.
            if (tipo == "ND")
            {
                ban_trans_nds_ver parentx1 = (ban_trans_nds_ver)sam3_core.FormaGetObj("ban_trans_nds_ver");
                if (parentx1 == null)
                {
                    parentx1 = new ban_trans_nds_ver();
                    parentx1.MdiParent = parent;
                }
                
                parentx1.Transacc_Consultar(tipo, numero);
                parentx1.Show();
                parentx1.Focus();
            }
            // "DP" is handled by ban_trans_ingresos_ver.
            if (tipo == "DP")
            {
                ban_trans_ingresos_ver parentx1 = (ban_trans_ingresos_ver)sam3_core.FormaGetObj("ban_trans_ingresos_ver");
                if (parentx1 == null)
                {
                    parentx1 = new ban_trans_ingresos_ver();
                    parentx1.MdiParent = parent;
                }
                
                parentx1.Transacc_Consultar(tipo, numero);
                parentx1.Show();
                parentx1.Focus();
            }
            // "NC" opens ban_trans_ncs_ver.
            if (tipo == "NC")
            {
                ban_trans_ncs_ver parentx1 = (ban_trans_ncs_ver)sam3_core.FormaGetObj("ban_trans_ncs_ver");
                if (parentx1 == null)
                {
                    parentx1 = new ban_trans_ncs_ver();
                    parentx1.MdiParent = parent;
                }
                
                parentx1.Transacc_Consultar(tipo, numero);
                parentx1.Show();
                parentx1.Focus();
            }
            // "EG" opens caj_trans_egresos_ver.
            if (tipo == "EG")
            {
                caj_trans_egresos_ver parentx1 = (caj_trans_egresos_ver)sam3_core.FormaGetObj("caj_trans_egresos_ver");
                if (parentx1 == null)
                {
                    parentx1 = new caj_trans_egresos_ver();
                    parentx1.MdiParent = parent;
                }
                
                parentx1.Transacc_Consultar(tipo, numero);
                parentx1.Show();
                parentx1.Focus();
            }
            // "IN" is the last code tested. A tipo other than the seven checked codes falls
            // through every branch.
            if (tipo == "IN")
            {
                caj_trans_ingresos_ver parentx1 = (caj_trans_ingresos_ver)sam3_core.FormaGetObj("caj_trans_ingresos_ver");
                if (parentx1 == null)
                {
                    parentx1 = new caj_trans_ingresos_ver();
                    parentx1.MdiParent = parent;
                }
                
                parentx1.Transacc_Consultar(tipo, numero);
                parentx1.Show();
                parentx1.Focus();
            }

        }

        /// <summary>
        /// Chooses the viewer by comparing clasif with enumtransacciones members cast to int.
        /// Unlike ConsultarDiarioComp, the code each viewer receives is a fixed literal per branch,
        /// not taken from the caller. The tiporef argument is passed on only to the viewers whose
        /// Transacc_Consultar or Transacc_Cargar takes it. A clasif equal to no tested member opens
        /// nothing.
        /// </summary>
        public static void ConsultarDiarioTrans(int tiporef, long referencia, int clasif, Form parent)
        {
            // The purchase branches and the CxP branches call the two-argument Transacc_Consultar,
            // so tiporef is ignored for them.
            if (clasif == (int)enumtransacciones.Compras_FAC)
            {
                comp_trans_compras_ver parentx = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
                if (parentx == null)
                {
                    parentx = new comp_trans_compras_ver();
                    parentx.MdiParent = parent;
                }
               
                // The literal "FAC" is sent whatever clasif held. For example, referencia 42
                // becomes Transacc_Consultar("FAC", 42).
                parentx.Transacc_Consultar("FAC", referencia);
                parentx.Show();
                parentx.Focus();
            }
            if (clasif == (int)enumtransacciones.Compras_DEV)
            {
                comp_trans_ncs_ver parentx = (comp_trans_ncs_ver)sam3_core.FormaGetObj("comp_trans_ncs_ver");
                if (parentx == null)
                {
                    parentx = new comp_trans_ncs_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("DEV", referencia);
                parentx.Show();
                parentx.Focus();
            }
            // The CxC viewers take tiporef as a middle argument. For example, tiporef 3 and
            // referencia 42 give Transacc_Consultar("PAG", 3, 42).
            if (clasif == (int)enumtransacciones.CxC_PAG)
            {
                cxc_trans_cobros_ver parentx = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                if (parentx == null)
                {
                    parentx = new cxc_trans_cobros_ver();
                    parentx.MdiParent = parent;
                }
                
                // "PAG" here, then "CRE", "DEB" and "LOT" in the next three branches, are the
                // codes the CxC viewers are given.
                parentx.Transacc_Consultar("PAG", tiporef, referencia);
                parentx.Show();
                parentx.Focus();
            }
            if (clasif == (int)enumtransacciones.CxC_NC)
            {
                cxc_trans_ncs_ver parentx = (cxc_trans_ncs_ver)sam3_core.FormaGetObj("cxc_trans_ncs_ver");
                if (parentx == null)
                {
                    parentx = new cxc_trans_ncs_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("CRE", tiporef, referencia);
                parentx.Show();
                parentx.Focus();
            }
            if (clasif == (int)enumtransacciones.CxC_ND)
            {
                cxc_trans_nds_ver parentx = (cxc_trans_nds_ver)sam3_core.FormaGetObj("cxc_trans_nds_ver");
                if (parentx == null)
                {
                    parentx = new cxc_trans_nds_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("DEB", tiporef, referencia);
                parentx.Show();
                parentx.Focus();
            }
            if (clasif == (int)enumtransacciones.CxC_LOT)
            {
                cxc_trans_lotes_ver parentx = (cxc_trans_lotes_ver)sam3_core.FormaGetObj("cxc_trans_lotes_ver");
                if (parentx == null)
                {
                    parentx = new cxc_trans_lotes_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("LOT", tiporef, referencia);
                parentx.Show();
                parentx.Focus();
            }

            // Sales invoices take tiporef as well and send the literal "FAC".
            if (clasif == (int)enumtransacciones.Ventas_FAC)
            {
                fact_trans_facturas_ver parentx = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                if (parentx == null)
                {
                    parentx = new fact_trans_facturas_ver();
                    parentx.MdiParent = parent;
                }
                // In this branch the form is shown before the record is loaded, so the window can
                // appear before its data is filled in.
                parentx.Show();
                parentx.Transacc_Consultar("FAC", tiporef,referencia);
                parentx.Focus();
            }
            // The sales-return branch sends "DEV" along with tiporef and referencia.
            if (clasif == (int)enumtransacciones.Ventas_DEV)
            {
                fact_trans_ncs_ver parentx = (fact_trans_ncs_ver)sam3_core.FormaGetObj("fact_trans_devs_ver");
                if (parentx == null)
                {
                    parentx = new fact_trans_ncs_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("DEV", tiporef,referencia);
                parentx.Show();
                parentx.Focus();
            }
            // The sales debit-note branch passes the literal "N/D" rather than "DEB".
            if (clasif == (int)enumtransacciones.Ventas_ND)
            {
                fact_trans_nds_ver parentx = (fact_trans_nds_ver)sam3_core.FormaGetObj("fact_trans_nds_ver");
                if (parentx == null)
                {
                    parentx = new fact_trans_nds_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("N/D", tiporef,referencia);
                parentx.Show();
                parentx.Focus();
            }
            // The CxP credit and debit notes reuse the codes "CRE" and "DEB" but drop tiporef.
            if (clasif == (int)enumtransacciones.CxP_NC)
            {
                cxp_trans_ncs_ver parentx = (cxp_trans_ncs_ver)sam3_core.FormaGetObj("cxp_trans_ncs_ver");
                if (parentx == null)
                {
                    parentx = new cxp_trans_ncs_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("CRE", referencia);
                parentx.Show();
                parentx.Focus();
            }
            if (clasif == (int)enumtransacciones.CxP_ND)
            {
                cxp_trans_nds_ver parentx = (cxp_trans_nds_ver)sam3_core.FormaGetObj("cxp_trans_nds_ver");
                if (parentx == null)
                {
                    parentx = new cxp_trans_nds_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("DEB", referencia);
                parentx.Show();
                parentx.Focus();
            }
            // The monthly payroll branch calls Transacc_Cargar with only tiporef and referencia.
            // No code string is passed to it.
            if (clasif == (int)enumtransacciones.NOMINA_MEN)
            {
                rol_trans_rolmensual_ver parentx = (rol_trans_rolmensual_ver)sam3_core.FormaGetObj("rol_trans_rolmensual_ver");
                if (parentx == null)
                {
                    parentx = new rol_trans_rolmensual_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Cargar(tiporef,referencia);
                parentx.Show();
                parentx.Focus();
            }
            // The payroll debit and credit notes follow the CxC pattern: a code, then tiporef,
            // then referencia.
            if (clasif == (int)enumtransacciones.NOMINA_ND)
            {
                rol_trans_nds_ver parentx = (rol_trans_nds_ver)sam3_core.FormaGetObj("rol_trans_nds_ver");
                if (parentx == null)
                {
                    parentx = new rol_trans_nds_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("DEB", tiporef,referencia);
                parentx.Show();
                parentx.Focus();
            }
            if (clasif == (int)enumtransacciones.NOMINA_NC)
            {
                rol_trans_ncs_ver parentx = (rol_trans_ncs_ver)sam3_core.FormaGetObj("rol_trans_ncs_ver");
                if (parentx == null)
                {
                    parentx = new rol_trans_ncs_ver();
                    parentx.MdiParent = parent;
                }
                
                parentx.Transacc_Consultar("CRE", tiporef, referencia);
                parentx.Show();
                parentx.Focus();
            }
            // The payroll cross branch is the last classification tested.
            if (clasif == (int)enumtransacciones.NOMINA_CRU)
            {
                rol_trans_cruces_ver parentx = (rol_trans_cruces_ver)sam3_core.FormaGetObj("rol_trans_cruces_ver");
                if (parentx == null)
                {
                    parentx = new rol_trans_cruces_ver();
                    parentx.MdiParent = parent;
                }
                
                // Sends "CRU" with both reference values before the form is shown and focused.
                parentx.Transacc_Consultar("CRU", tiporef, referencia);
                parentx.Show();
                parentx.Focus();
            }
        }
    }
}
