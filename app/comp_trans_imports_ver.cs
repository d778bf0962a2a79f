/*
 * Shows one import order read-only. A caller passes a type and number to Transacc_Consultar, which
 * asks the server for the order header and detail rows, fills the disabled header fields and binds
 * the detail rows to grid_detalle. Moving to another grid row shows that row's arancel_desc_corta
 * value below the grid, and grid edits are cancelled. F7 opens the expenses form for the same
 * transaction, reading the type and number back from the header fields, so it relies on
 * Transacc_Consultar having run first. Esc closes the form, and its position is restored on load
 * and saved on close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using static sam3_api.sam3_core;
using C1.Win.C1FlexGrid;
using SamServer;
using C1.Win.C1Input;

namespace sam3_api
{
    public partial class comp_trans_imports_ver : Form
    {
        /// <summary>
        /// API client used both for the GET request and for showing error messages.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        #region "APLICACIONES - FORMULARIO"
        public comp_trans_imports_ver()
        {
            InitializeComponent();
        }
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Position is stored per form Name; the current Left and Top act as defaults when
            // nothing has been saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
        }
        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped while minimized so the minimized window's coordinates are not saved as the
            // position to restore.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Both keys act only with no modifier held; KeyPreview lets the form see them first,
            // and SuppressKeyPress keeps them from reaching the focused control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt) { e.Handled = true; e.SuppressKeyPress = true; cmd_cerrar.PerformClick(); return; }
            if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt) { e.Handled = true; e.SuppressKeyPress = true; VerGastos(); return; }
        }
        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }
        #endregion

        #region "Consulta"
        /// <summary>
        /// Being async void, callers cannot await it: control returns at the first await, so the
        /// form can be visible with empty fields while the spinner runs.
        /// </summary>
        public async void Transacc_Consultar(string tipo, long numero)
        {
            loadcircle.Start();
            try
            {
                // CARGAR datos de tablas...
                txt_comp_tipo.Text = tipo;
                txt_comp_numero.Value = numero;
                // Plain concatenation, so tipo "IM" with numero 15 gives "tipo=IM&num=15".
                string qArgm = "tipo=" + tipo + "&num=" + numero.ToString();
                mod_apiresp rpt = await clscom.Api_Get("srv_comp", "comp_trans_imports_data_ver", qArgm, true, e_servidor.local);
                if (rpt.valido)
                {
                    var json = JsonConvert.DeserializeObject<JObject>(rpt.content);
                    // Only the first element of the comp_ordenhead array is used; an empty array
                    // makes First null, the ToString call throws, and the catch closes the form.
                    var fldr_orden = JsonConvert.DeserializeObject<mod_comp_ordenhead>(json["comp_ordenhead"].First.ToString(), clscom.ApiSettingNullable());
                    var data_det = JsonConvert.DeserializeObject<DataTable>(json["comp_ordendet"].ToString());
                    // If the header deserializes to null, the fields keep their previous values
                    // but the grid is still bound.
                    if (fldr_orden != null)
                    {
                        txt_proveedor.Value = fldr_orden.ordenh_proveedor;
                        txt_proveedor_nombre.Text = fldr_orden.ordenh_prov_nombre;
                        // The warehouse code is padded to two digits, so code 3 shows as "[03] "
                        // followed by its name.
                        txt_bodega.Text = "[" + fldr_orden.ordenh_bodegadest.ToString("00") + "] " + fldr_orden.bod_nombre;

                        txt_fecha.Value = fldr_orden.ordenh_fecha;
                        txt_hora.Value = fldr_orden.ordenh_hora;
                        txt_fechallegada.Value = fldr_orden.ordenh_fllegada;
                        if (!Mycls.isstrnullempty(fldr_orden.ordenh_tipo_orden))
                        {
                            // Only "P" maps to the weight label; any other non-empty code, like
                            // null or empty, shows the cost label.
                            txt_tipoorden.Text = fldr_orden.ordenh_tipo_orden == "P" ? "PROPORCIONAL PESO" : "PROPORCIONAL COSTO";
                        }
                        else
                        {
                            txt_tipoorden.Text = "PROPORCIONAL COSTO";
                        }
                        txt_referencia.Text = fldr_orden.ordenh_referencia;
                        txt_refrendo.Text = fldr_orden.ordenh_refrendo;
                        txt_concepto.Text = fldr_orden.ordenh_concepto;

                        txt_subtotal.Value = fldr_orden.ordenh_subtotal;
                        txt_iva.Value = fldr_orden.ordenh_iva;
                        txt_total_factura.Value = fldr_orden.ordenh_total_orden;

                    }
                    grid_detalle.DataSource = data_det;
                    grid_detalle.Enabled = true;
                    grid_detalle.Focus();
                }
                else
                {
                    // The return exits before loadcircle.Stop is reached.
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // MENSAJE DE ERROR...
                clscom.msgerror_ex(ex, "", "");
                // Unlike the invalid-response path, execution continues after Close, so the
                // spinner is stopped.
                this.Close();
            }
            loadcircle.Stop();
        }
        #endregion

        private void GridDetalle_Click(object sender, EventArgs e)
        {
        }
        private void grid_detalle_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Row 0 is the header row; comparing with the old row skips updates when only the
            // column changes.
            if (e.NewRange.r1 > 0)
            {
                if (e.NewRange.r1 != e.OldRange.r1)
                {
                    // The indexer returns null for an empty cell, which Convert.ToString turns into an empty string.
                    txt_partida_desc.Text = Convert.ToString(grid_detalle[e.NewRange.r1, "arancel_desc_corta"]);
                }
            }
        }
        private void GridDetalle_StartEdit(object sender, RowColEventArgs e)
        {
            // Cancels every edit attempt.
            e.Cancel = true;
        }
        private void GridDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallows Esc without Ctrl inside the grid; plain Esc is already taken by the form's
            // preview handler, which closes the form.
            if (e.KeyCode == Keys.Escape && !e.Control)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        #region "PROCESO FORMA"
        private void VerGastos()
        {
            // Reuses an open instance found by name, otherwise creates one under the same MDI
            // parent.
            var frm = (comp_trans_imports_ver_gastos)sam3_core.FormaGetObj("comp_trans_imports_ver_gastos");
            if (frm == null)
            {
                frm = new comp_trans_imports_ver_gastos();
                frm.MdiParent = this.MdiParent;
            }
            // Values come from the header fields, so before a query they are empty and 0.
            frm.CargarGastos(txt_comp_tipo.Text, Mycls.tolng(txt_comp_numero.Value));
            frm.Show();
            frm.Focus();
        }
        #endregion

        #region "Eventos del formulario"
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // USADO PARA FECHA y CONTROLES SIMPLES...
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            try { this.Close(); } catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
        }
        #endregion
    }
}
