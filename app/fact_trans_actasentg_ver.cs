/*
 * Shows one delivery record (acta de entrega) read-only. Transacc_Consultar asks the "srv_fact"
 * API for the header, the detail lines and a price-decimals setting, then fills the header and
 * totals controls and adds one grid row per line. Each user's window position is restored on load
 * and saved on close. Plain Escape anywhere closes the form. F5 on a grid row whose "series" cell
 * is 1 opens a series viewer, using the warehouse and egreso number that the last successful query
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1Input;
using tormerix;
using sam3_api;
using SamServer;

namespace sam3_api
{
    public partial class fact_trans_actasentg_ver : Form
    {
        /// <summary>
        /// Number of decimal places for the "precio" column, read from the response's config block.
        /// </summary>
        int   m_config_decprecio;
        /// <summary>
        /// Set from the header on each successful query and passed to the series viewer; m_bodega
        /// stays 0 until a header has been loaded.
        /// </summary>
        Int64 m_egresonum;
        int   m_bodega = 0;

        public fact_trans_actasentg_ver()
        {
            InitializeComponent();
        }

        private void fact_trans_facturas_ver_Load(object sender, EventArgs e)
        {
            // The spinner runs only while Transacc_Consultar waits for the API.
            loadcircle.Stop();

            //Obtener posición de la ventana frm
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // The current Left/Top are passed as defaults, so the designer's placement is kept
            // until a position has been saved.
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_trans_facturas_ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window's Left/Top do not reflect its normal position, so nothing is
            // saved in that state.
            if (this.WindowState != FormWindowState.Minimized)
            {
                //Guardar posición de la ventana frm
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void fact_trans_facturas_ver_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees this before the focused control. Only Escape with
            // no modifier counts, and the key is suppressed so no control also acts on it.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        //-------------------------------------------------------------------------------------
        public async void Transacc_Consultar(string tipo,int sucursal,Int64 numero)
        {
            // The method is async void, so callers cannot await it. The controls fill in after the
            // API call returns.
            sam3_apiclass clscom = new sam3_apiclass();

            // Example: tipo "A", sucursal 3, numero 125 gives "A-03-00000125".
            txt_numero.Text = tipo + "-" + sucursal.ToString("00") + "-" + numero.ToString("00000000");

            loadcircle.Start();

            string parametros = "tipo=" + tipo + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString() + "&solohead=0" + "&getconf=0";
            mod_apiresp resultado = await clscom.Api_Get("srv_fact", "fact_trans_actas_get", parametros);
            // On an invalid response nothing is filled and only the spinner is stopped.
            if (resultado.valido)
            {
                //Deserializar
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resultado.content);
                //config -------------------------------------------------------------------
                m_config_decprecio = Mycls.toint(data["config"].First["DECIMAL_PRECIO_TRN"]);
                // With 2 decimals this builds "#,##0.00;-#,##0.00; ". The third section shows a
                // zero price as a blank.
                grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";

                // An empty header array gives null, and then the detail lines are not shown
                // either.
                SamServer.mod_fact_acta_head    enc    = data["fact_acta_head"].First == null ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_acta_head>(data["fact_acta_head"].First.ToString(),clscom.ApiSettingNullable());
                List<SamServer.mod_fact_acta_det> linea = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SamServer.mod_fact_acta_det>>   (data["fact_acta_det"].ToString(),clscom.ApiSettingNullable());

                if (enc != null)
                {
                    txt_bodega.Text = "[" + enc.acth_bodega.ToString("00") + "] " + enc.bod_nombre;
                    m_bodega   = enc.acth_bodega;
                    m_egresonum = enc.acth_no_egreso; 
                    txt_sucursal.Text = enc.suc_descripcion;
                    txt_cliente.Value = enc.acth_cliente;
                    txt_cliente_nombre.Text = enc.acth_clientnombre;
                    txt_cliente_tdoc.Text = enc.cliente_tdoc;
                    txt_cliente_doc.Text = enc.cliente_doc;
                    txt_cliente_nombre.Text = enc.acth_clientnombre;
                    txt_fecha.Value = enc.acth_fecha;
                    txt_hora.Value = enc.acth_hora;
                    txt_vendedor.Value = enc.acth_vendedor;
                    txt_vendedor_nombre.Text = enc.empl_nombre_comp;
                    txt_contacto.Text = enc.acth_contacto;
                    txt_subtotal.Value = enc.acth_subtotal;
                    txt_descuento.Value = enc.acth_descuento;
                    // Only "S" shows "SI"; any other value, null included, shows "NO".
                    txt_iva_paga.Text = enc.acth_iva_paga == "S" ? "SI" : "NO";
                    txt_iva_prc.Value = enc.acth_iva_prc;
                    txt_iva.Value = enc.acth_iva;
                    txt_total_factura.Value = enc.acth_totalfact;

                    foreach (var reg in linea)
                    {
                        //datos articulo
                        grid_detalle.AddItem(reg.actd_articulo);
                        // AddItem puts the article code in the first column of a new last row.
                        // Rows.Count - 1 addresses that row for the remaining cells.
                        grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = reg.actd_descripcion;
                        grid_detalle[grid_detalle.Rows.Count - 1, "tipoprecio"] = reg.actd_tipo_precio;
                        grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = reg.actd_precio;
                        grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = reg.actd_cantidad;
                        grid_detalle[grid_detalle.Rows.Count - 1, "prcdesc"] = reg.actd_prc_descuento;
                        grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = reg.actd_parcial;
                        grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"] = reg.actd_cobra_iva;
                        grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = reg.actd_iva_prc;
                        grid_detalle[grid_detalle.Rows.Count - 1, "series"] = reg.art_series;
                        grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = reg.art_tiposerie;
                        grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = reg.actd_descuento;
                        // The line id is what F5 passes to the series viewer.
                        grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = reg.actd_linea;
                    }
                }
            }

            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ControlComun_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Row 0 is the fixed header row, so only data rows open the viewer; otherwise a
                // beep is played.
                if (grid_detalle.Row > 0)
                {
                    // Rows with any other series value do nothing.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row,"series"]) == 1)
                    {
                        Int32 linea = Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]);

                        inv_trans_egresos_ver_series ws = new inv_trans_egresos_ver_series();
                        // The viewer gets type "E" and the warehouse and egreso number from the
                        // header, not values from this grid row.
                        ws.m_param_tipo  = "E";
                        ws.m_param_bod   = m_bodega;
                        ws.m_param_num   = m_egresonum;
                        ws.m_param_linea = linea;
                        ws.ShowDialog();
                        // ShowDialog does not dispose the form when it closes, so it is disposed
                        // here.
                        ws.Dispose();
                    }
                }
                else
                {
                    sam3_styles.Beep();
                
                }
            }
        }        
    }
}
