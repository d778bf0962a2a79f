/*
 * Shows one supplier credit note fetched from the server, with every field read-only.
 * Transacc_Consultar takes a type and number, requests the note with the m_tarea task, fills the
 * header controls from the first element of "cxp_notas" and the grid from the "cxp_cruces" list,
 * then calls GridPagos_Sumatoria to total the grid's "valor" column. If the response is not valid,
 * the form closes instead. The window position is read on Load and saved on FormClosed, both under
 * the form's Name.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxp_trans_ncs_ver : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Task name sent with the query in Transacc_Consultar.
        /// </summary>
        protected string m_tarea = "cxp_trans_ncs_data_ver";

        public cxp_trans_ncs_ver()
        {
            InitializeComponent();
        }

        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // Reads the position that FormClosed saved under the same form Name and keys.
            this.Left = sam3_core.GetSettingUsrInt(this.Name,"left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name,"top", this.Top);
            grid_pagos.BackColor = sam3_styles.ColorBackProveedores1;
        }


        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped when minimized, because a minimized window reports off-screen coordinates
            // that would then be restored on the next Load.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name,"top", this.Top);
            }
        }

        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is handled only when no grid cell editor is open. If a date or time drop-down
            // is open, the key is just swallowed. If the grid has focus, focus moves to the
            // concept box. Otherwise the form closes through the cancel button.
            if (grid_pagos.Editor == null)
            {
                if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    if (txt_fecha.DroppedDown || txt_hora.DroppedDown) { return; }

                    if (grid_pagos.Focused) { txt_concepto.Focus(); return; }

                    cmd_cancelar.PerformClick();
                }
            }
        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
        }

        public async void Transacc_Consultar(string tipo, long num)
        {
            // The type and number are shown before the request. On an invalid response the form
            // closes, and no total is computed.
            txt_tipotrans.Text = tipo;
            txt_numero.Value = num;


            //Seteando parámetros
            string parms = "tipo=" + tipo + "&num=" + num;

            //Consultar transacción
            var resp = await clscom.Api_Get("srv_cxp", m_tarea, parms, true, e_servidor.local);
            if (resp.valido == true)
            {
                var data = JsonConvert.DeserializeObject<JObject>(resp.content);

                // Only the first note in "cxp_notas" is used as the header, while all of
                // "cxp_cruces" becomes grid rows.
                var datit = JsonConvert.DeserializeObject<mod_cxp_notas>(data["cxp_notas"].First.ToString(), clscom.ApiSettingNullable());
                var items = JsonConvert.DeserializeObject<List<mod_cxp_cruces>>(data["cxp_cruces"].ToString(), clscom.ApiSettingNullable());

                txt_fecha.Value = datit.not_fecha;
                txt_hora.Value = datit.not_hora;
                txt_cliente.Value = datit.not_proveedor;
                txt_cliente_nombre.Text = datit.not_prov_nombre;
                txt_concepto.Text = datit.not_concepto;
                // The voided banner shows only when not_anulada is 1.
                label_anulada.Visible = (datit.not_anulada == 1);
                //Items

                grid_pagos.Rows.Count = 1;
                // Setting the row count to 1 beforehand keeps just the header row, so a repeated
                // query does not append to old lines.
                foreach (mod_cxp_cruces item in items)
                {
                    grid_pagos.AddItem(item.cru_tippago);

                    // AddItem puts cru_tippago in the first column of a new row. i is that new
                    // last row, and the other cells are set by column name.
                    Int32 i = grid_pagos.Rows.Count - 1;
                    grid_pagos[i, "tipodesc"] = item.cxptnot_descripcion;
                    grid_pagos[i, "cuenta"] = item.cru_cuenta;
                    grid_pagos[i, "cuentadesc"] = item.cta_nombre;
                    grid_pagos[i, "anexo"] = item.cru_anexo;
                    grid_pagos[i, "sucursal"] = item.cru_doc_suc;
                    grid_pagos[i, "valor"] = item.cru_valor;
                }

            }
            else { Close(); return; }

            GridPagos_Sumatoria();

            txt_concepto.Focus();
        }

        private void GridPagos_Sumatoria()
        {
            // Any exception is swallowed, which leaves the total at the partial sum reached so
            // far.
            try
            {
                txt_creditoscruces.Value = 0;
                // The loop starts at 1 to skip the header row. Each value is rounded to two
                // decimals before it is added, for example 10.004 and 2.5 give 10.00 + 2.50 =
                // 12.50.
                for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
                {
                    txt_creditoscruces.Value = Mycls.todec(txt_creditoscruces.Value) + Mycls.round(grid_pagos[i, "valor"], 2);
                }

                txt_creditoscruces.Value = Mycls.round(txt_creditoscruces.Value, 2);
            }
            catch { }
           
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_cancelar_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
        }

        private void grid_pagos_SetupEditor(object sender, RowColEventArgs e)
        {
            // Forces text cell editors to read-only, so the grid can be entered but not changed.
            if (grid_pagos.Editor is TextBox) { (grid_pagos.Editor as TextBox).ReadOnly = true; }
        }
    }
}
