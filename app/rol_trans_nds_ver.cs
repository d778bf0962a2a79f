/*
 * Loads one payroll note from the srv_rol service and fills a read-only screen with it. The caller
 * opens the form and calls Transacc_Consultar. That method runs a single Api_Get, which returns a
 * JSON object with a rol_notas array and optional rol_kardex and rol_pagos arrays; it fills the
 * header fields, then the two grids. The form's screen position is kept per user between the Load
 * and FormClosed handlers, using the form's Name as the key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Read-only view of a payroll note (rol_notas) with the debts it settles (rol_kardex) and its
    /// payment lines (rol_pagos). It shows debit notes; rol_trans_ncs_ver, rol_trans_cruces_ver
    /// and rol_trans_ingresos_ver show the other kinds through the same screen and their own task.
    /// </summary>
    public partial class rol_trans_nds_ver : Form
    {
        protected sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Task name sent as the second argument to Api_Get.
        /// </summary>
        protected string m_tarea = "rol_trans_nds_data_ver";

        public rol_trans_nds_ver()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Falls back to the designer position when no saved value exists.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_sucursal.BackColor = sam3_styles.ColorBackRoles1;
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so saving them would reopen the
            // form out of view.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see a bare Escape before the focused control, and
            // suppressing the key stops it from reaching that control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// async void, so the caller gets control back at the first await. Header fields are set
        /// before that point, so they show at once.
        /// </summary>
        public async void Transacc_Consultar(string tipo, int suc, long num)
        {
            txt_tipotrans.Text = tipo;
            txt_sucursal.Value = suc;
            txt_numero.Value = num;
            // One row is left in each grid, the fixed header row. This clears lines from any
            // earlier call.
            grid_detalle.Rows.Count = 1;
            grid_pagos.Rows.Count = 1;
            label_anulada.Visible = false;
            loadcircle.Start();
            try
            {
                // For example, suc 3 and num 120 give the query "tipo=…&suc=3&num=120".
                mod_apiresp x = await clscom.Api_Get("srv_rol", m_tarea, "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + num.ToString(), true, e_servidor.local);
                // The spinner is stopped here because this return skips the Stop at the end.
                if (!x.valido) { loadcircle.Stop(); Close(); return; }
                JObject data = JObject.Parse(x.content);
                // Only the first note is read. An empty array makes First null, which throws and
                // is reported by the catch below.
                mod_rol_notas nota = JsonConvert.DeserializeObject<mod_rol_notas>(data["rol_notas"].First.ToString(), clscom.ApiSettingNullable());
                txt_sucursal_desc.Text = nota.suc_descripcion;
                txt_fecha.Value = nota.rnot_fecha;
                txt_empleado.Value = nota.rnot_empleado;
                txt_empleado_nombre.Text = nota.rnot_empl_nom;
                txt_tiponota.Text = nota.rnot_tip_crdb;
                txt_tiponota_desc.Text = nota.roltnot_descripcion;
                txt_cuenta.Text = nota.rnot_ctacontra;
                txt_concepto.Text = nota.rnot_concepto;
                txt_valor.Value = nota.rnot_valor;
                label_anulada.Visible = (nota.rnot_anulado == 1);
                // A quota count of 0 or less leaves the text unchanged. Any unit other than "Q"
                // reads as MESES: 6 with "Q" gives "6 QUINCENAS desde <inicio> hasta <vence>".
                if (nota.rnot_venc_cuotas > 0)
                {
                    txt_vencimiento.Text = nota.rnot_venc_cuotas.ToString() + " " + (nota.rnot_venc_unidad == "Q" ? "QUINCENAS" : "MESES") + " desde " + nota.rnot_venc_inicio.ToString("dd/MM/yyyy") + " hasta " + nota.rnot_venc_vence.ToString("dd/MM/yyyy");
                }

                // A missing key skips the grid rather than failing.
                if (data["rol_kardex"] != null)
                {
                    foreach (mod_rol_kardex k in JsonConvert.DeserializeObject<List<mod_rol_kardex>>(data["rol_kardex"].ToString(), clscom.ApiSettingNullable()))
                    {
                        grid_detalle.AddItem("");
                        // AddItem appends at the end, so the new row is always the last index.
                        int rr = grid_detalle.Rows.Count - 1;
                        grid_detalle[rr, "tipo"] = k.rkard_cr_doc_tipo;
                        grid_detalle[rr, "suc"] = k.rkard_cr_doc_suc;
                        grid_detalle[rr, "numerosam"] = k.rkard_cr_doc_num;
                        grid_detalle[rr, "linea"] = k.rkard_cr_doc_linea;
                        grid_detalle[rr, "fechadoc"] = k.rkard_doc_fecha;
                        grid_detalle[rr, "valordoc"] = k.rkard_doc_valor;
                        grid_detalle[rr, "apagar"] = k.rkard_cr_aplicar;
                    }
                }
                if (data["rol_pagos"] != null)
                {
                    foreach (mod_rol_pagos p in JsonConvert.DeserializeObject<List<mod_rol_pagos>>(data["rol_pagos"].ToString(), clscom.ApiSettingNullable()))
                    {
                        // The tipo cell is never assigned below; the payment type enters the row
                        // only through the text given to AddItem.
                        grid_pagos.AddItem(p.rpag_tippago);
                        int rr = grid_pagos.Rows.Count - 1;
                        grid_pagos[rr, "tipodesc"] = p.roltnot_descripcion;
                        grid_pagos[rr, "cuenta"] = p.rpag_cta_caja;
                        grid_pagos[rr, "cuentadesc"] = p.cta_nombre;
                        grid_pagos[rr, "anexo"] = p.rpag_anexo;
                        grid_pagos[rr, "valor"] = p.rpag_valor;
                    }
                }
                // A grid holding just its header row is hidden.
                grid_detalle.Visible = grid_detalle.Rows.Count > 1;
                grid_pagos.Visible = grid_pagos.Rows.Count > 1;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reached after both success and a caught error, so the spinner never keeps running.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
