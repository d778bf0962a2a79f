/*
 * Edits one programmed consumption entry. A caller must first invoke Transacc_Cargar to fill the
 * key fields and load their descriptions from srv_food. Saving then posts the keys, the date
 * range, the original and current ingredient codes and the quantity back to the same service.
 * m_oldarticulo and last_codigo are shared between loading, ingredient validation and saving. The
 * Grabar button starts disabled and is enabled only when Transacc_Cargar finishes without an
 * exception, so saving cannot happen before a load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class cate_trans_progconsumos_edit: Form
    {
        /// <summary>
        /// Ingredient code whose description was last resolved; txt_articulo_Validating compares
        /// the field against it, so an unchanged code triggers no new lookup.
        /// </summary>
        string last_codigo = "";
        /// <summary>
        /// Ingredient code as loaded; the save request sends it as oldarticulo next to the current
        /// field text as newarticulo, so the request carries both values.
        /// </summary>
        string m_oldarticulo = "";
        public cate_trans_progconsumos_edit()
        {
            InitializeComponent();
        }
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Restores the per-user window position stored under the form's Name, passing the current
        /// Left/Top as the third argument.
        /// </summary>
        private void cate_mant_recetas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cate_mant_recetas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }

        private void cate_mant_recetas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with the Load handler, which reads these same two settings.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cate_mant_recetas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so F10 with no modifiers reaches this handler from any focused
            // control. It only acts while Grabar is enabled, and suppressing the key keeps the
            // focused control from handling it too.
            if (e.KeyCode == Keys.F10 && (!e.Alt) && (!e.Control) && (!e.Shift) && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// Because this is async void, the caller cannot await it; control returns at the first
        /// await. An empty date string leaves that date field unchanged. With cliente 5, sucursal
        /// 1, horario 2, receta R1 and articulo A9, the query is
        /// "cliente=5&amp;sucursal=1&amp;horario=2&amp;receta=R1&amp;articulo=A9", built without
        /// encoding.
        /// </summary>
        public async void Transacc_Cargar(Int64 cliente,Int32 sucursal,string fecha1,string fecha2,Int32 horario,string receta,string articulo)
        {
            try
            {
                loadcircle.Start();
                txt_cliente.Value= cliente;
                txt_sucursal.Value= sucursal;
                if (fecha1!="")
                {
                    txt_fecha1.Value= Mycls.todate(fecha1);
                }
                if (fecha2 != "")
                {
                    txt_fecha2.Value = Mycls.todate(fecha2);
                }
                txt_horario.Value= horario;
                txt_receta.Text= receta;
                txt_articulo.Text= articulo;
                m_oldarticulo = articulo;
                last_codigo = articulo;
                txt_cantidad.Enabled = true;
                
                string queryString = "cliente=" + cliente.ToString() + "&sucursal=" + sucursal.ToString();
                queryString = queryString + "&horario=" + horario.ToString()+ "&receta=" + receta+ "&articulo=" + articulo;

                mod_apiresp data_resp = await clscom.Api_Get("srv_food", "cate_trans_progconsumos_cargardia", queryString, true, e_servidor.local);
                if (data_resp.valido == true)
                {
                    // All descriptions come from the first element of the "config" array; if that
                    // element or a key is missing, the indexer throws and the catch runs, which
                    // leaves Grabar disabled.
                    JObject data_info = JsonConvert.DeserializeObject<JObject>(data_resp.content);

                    txt_cliente_nombre.Text = data_info["config"].First["cliente_nombre"].ToString();
                    txt_sucursal_nombre.Text = data_info["config"].First["sucursal_nombre"].ToString();

                    txt_horario_desc.Text = data_info["config"].First["hor_descripcion"].ToString();
                    txt_receta_desc.Text = data_info["config"].First["rece_descripcion"].ToString();
                    txt_articulo_desc.Text = data_info["config"].First["art_descripcion"].ToString();

                }

                // This is reached whether or not the response was valid, so an invalid response
                // still allows saving, but with empty descriptions.
                cmd_grabar.Enabled = true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Runs after both the success and the exception path, so the spinner never stays
            // running.
            loadcircle.Stop();

        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (cmd_grabar.Enabled==false)
            {
                return;
            }
            try
            {
                cmd_grabar.Enabled = false;
                loadcircle.Start();
                string queryString = "cliente=" + txt_cliente.Value.ToString() + "&sucursal=" + txt_sucursal.Value.ToString();
                // Both dates are sent as yyyy-MM-dd, regardless of the dd/MM/yyyy display format.
                queryString = queryString + "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                queryString = queryString + "&horario=" + txt_horario.Value.ToString() + "&receta=" + txt_receta.Text + "&oldarticulo=" + m_oldarticulo + "&newarticulo=" + txt_articulo.Text ;
                queryString = queryString + "&cantidad=" + txt_cantidad.Value.ToString() ;
                mod_apiresp data_resp = await clscom.Api_Post(null, "srv_food", "cate_trans_progconsumos_savedia", queryString, true, e_servidor.local);
                // On success the form closes with OK; otherwise focus goes back to the recipe
                // field and the button is re-enabled below.
                if (data_resp.valido == true)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    txt_receta.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void EventoSimple_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void txt_fecha_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txt_receta_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txt_receta_Validating(object sender, CancelEventArgs e)
        {
        }

        private void txt_articulo_Validating(object sender, CancelEventArgs e)
        {
            // EncontrarArticulo is async void, so last_codigo is updated before its lookup
            // returns.
            if (last_codigo != txt_articulo.Text)
            {
                EncontrarArticulo();
                last_codigo = txt_articulo.Text;


            }

        }

        private void txt_articulo_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup list only opens while the field is not read-only. A selection sets the
            // code, its description and last_codigo together, so the Validating that follows the
            // sent TAB does not query again.
            if (e.KeyCode == Keys.F5 && (!e.Alt) && (!e.Control) && (!e.Shift) && txt_articulo.ReadOnly == false)
            {
                inv_lista_articstock FORM = new inv_lista_articstock();
                FORM.m_param_bodega =0;
                if (FORM.ShowDialog() == DialogResult.OK)
                {
                    txt_articulo.Text = FORM.m_return.art_codigo;
                    txt_articulo_desc.Text = FORM.m_return.art_descripcion;
                    last_codigo = FORM.m_return.art_codigo;
                    SendKeys.Send("{TAB}");


                }
                FORM.Dispose();
            }
            else
            {
                // Keys other than a bare F5 go through the shared Enter handling.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void EncontrarArticulo()
        {
            try
            {
                // The description is cleared when the recipe is blank, the code is empty or the
                // lookup is not valid; only a valid response with both fields set fills it from
                // inv_search_articulos, with bod fixed at 0.
                if (Mycls.isstrnullempty(txt_receta.Text) == false )
                {
                    if (txt_articulo.Text != "")
                    {
                        string queryString = "art=" + txt_articulo.Text +  "&bod=0";

                        mod_apiresp data_resp = await clscom.Api_Get("srv_inv", "inv_search_articulos", queryString, true, e_servidor.local);

                        if (data_resp.valido == true)
                        {
                            mod_inv_articulos_mini myresp = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(data_resp.content);
                            txt_articulo_desc.Text = myresp.art_descripcion;

                        }
                        else
                        {
                            txt_articulo_desc.Text = "";

                        }

                    }
                    else
                    {
                        txt_articulo_desc.Text = "";
                    }
                }
                else
                {
                    txt_articulo_desc.Text = "";
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

        }
    }
}
