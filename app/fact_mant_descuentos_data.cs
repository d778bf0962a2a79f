/*
 * Lets the user create or edit one discount record for a client and an article, with four
 * percentage discounts, a start and end date, and a starting stock. The caller picks the mode
 * through Transacc_Crear or Transacc_Modificar, which fill the fields from the server. m_estado
 * then decides the initial focus and whether saving sends esnuevo=1. Entering or picking an
 * article looks it up to fill its description and stock. Grabar validates the input and posts the
 * record; on success it sets m_return_id and closes with OK. The window position is saved per user
 * and restored on the next open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class fact_mant_descuentos_data : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the two Transacc methods. It decides focus in Shown, the esnuevo flag on
        /// save, and whether the save response replaces the number.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// While true, a user-initiated close that is not a successful save asks for confirmation.
        /// Both Transacc methods clear it after filling the fields, so loaded values do not count
        /// as edits.
        /// </summary>
        bool m_editado;

        /// <summary>
        /// Article code from the last successful lookup. Validating compares against it so leaving
        /// the field unchanged does not repeat the request.
        /// </summary>
        string last_codigo = "";

        /* ----- variables publicas ---------- */
        public Int64 m_return_id;
        /* ----------------------------------- */

        sam3_apiclass clscom = new sam3_apiclass();
        public fact_mant_descuentos_data()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
        }

        /// <summary>
        /// The current position is the fallback when no setting was saved for this form name.
        /// </summary>
        private void cxp_mant_proveedores_data_Load(object sender, System.EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.txt_numero.BackColor = sam3_styles.ColorBackVentas1;
        }

        private void fact_mant_descuentos_data_Shown(object sender, System.EventArgs e)
        {
            // On create the article field is the first input, because Transacc_Crear enabled it.
            // On modify the article and start date stay disabled from the designer, so focus
            // starts at the end date.
            if (m_estado == e_estado.e_estado_crear)
            {
                txt_articulo.Focus();
            }
            else
            {
                txt_fechafinal.Focus();
                txt_fechafinal.SelectAll();
            }
        }

        private void cxp_mant_proveedores_data_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Uses non-short-circuit & on purpose-free booleans, so all three conditions are
            // evaluated. A successful save sets DialogResult to OK before Close, so it skips the
            // prompt.
            if ((m_editado & (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) & System.Convert.ToInt32(this.DialogResult) != System.Convert.ToInt32(DialogResult.OK)))
            {
                // Answering no keeps the form open with the unsaved values.
                if (clscom.msgyesno("Desea perder los cambios realizados al registro?", "") == false)
                {
                    e.Cancel = true;
                }
            }
        }

        private void cxp_mant_proveedores_data_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control.
            // PerformClick does nothing while the target button is disabled, so F10 cannot save
            // before loading succeeded.
            if ((e.KeyCode == Keys.Escape) & (e.Alt == false) & (e.Control == false) & (e.Shift == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if ((e.KeyCode == Keys.F10) && (e.Shift == false) & (e.Control == false) && (e.Alt == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }

        }




        /// <summary>
        /// Starts with the local clock as the start date and then asks the server for its current
        /// date and the client name from the first element of "config". Only on success are article
        /// entry and saving enabled.
        /// </summary>
        public async void Transacc_Crear(long cliente)
        {
            this.Text = "Creando descuento";
            m_estado = e_estado.e_estado_crear;
            txt_cliente.Value = cliente;
            txt_fechainicio.Value = DateTime.Now;
            var ret_get = await clscom.Api_Get("srv_fact", "fact_mant_descuentos_init", "cliente=" + txt_cliente.Value + "&getlinea=0", true, e_servidor.local);
            if ((ret_get.valido))
            {
                var jret_get = JsonConvert.DeserializeObject<JObject>(ret_get.content);
                txt_fechainicio.Value = Mycls.todate(jret_get["config"].First["FECHAACTUAL"]);
                txt_cliente_nombre.Text = jret_get["config"].First["CLIENTE"].ToString();
                txt_articulo.Enabled = true;
                cmd_grabar.Enabled = true;
            }
            // Runs even when the request failed, so the end date is always the start date plus 30
            // days.
            txt_fechafinal.Value = Mycls.todate(txt_fechainicio.Value).AddDays(30);
            m_editado = false;
        }

        /// <summary>
        /// Copies every stored field into the controls. Saving is enabled only when the record was
        /// read.
        /// </summary>
        public async void Transacc_Modificar(long numero)
        {
            this.Text = "Modificando descuento.";
            m_estado = e_estado.e_estado_modificar;
            txt_numero.Value = numero;
            var ret_get = await clscom.Api_Get("srv_fact", "fact_mant_descuentos_get", "id=" + numero.ToString(), true, e_servidor.local);
            if ((ret_get.valido == true))
            {
                var x = JsonConvert.DeserializeObject<mod_fact_descuentos>(ret_get.content);
                txt_cliente.Value = x.desc_cliente;
                txt_articulo.Text = x.desc_articulo;
                txt_articulo_desc.Text = x.desc_descripcion;
                txt_fechainicio.Value = x.desc_finicio;
                txt_fechafinal.Value = x.desc_ffin;
                txt_stockinicio.Value = x.desc_stockini;
                txt_descuento1.Value = x.desc_descuento1;
                txt_descuento2.Value = x.desc_descuento2;
                txt_descuento3.Value = x.desc_descuento3;
                txt_descuento4.Value = x.desc_descuento4;
                cmd_grabar.Enabled = true;
            }
            m_editado = false;
        }

        /* CLICK: CANCELAR  */
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(System.Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSoloEnter_KeyDown(System.Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void EventoSimple_Editado(System.Object sender, EventArgs e)
        {
            m_editado = true;
        }

        private void EventoSimple_RowChange(System.Object sender, System.EventArgs e)
        {
            m_editado = true;
        }

        /// <summary>
        /// Only the article and the end date are checked. The start date, stock and discounts go
        /// through Mycls conversions as they are.
        /// </summary>
        private async void cmd_grabar_Click(System.Object sender, EventArgs e)
        {
            if (txt_articulo.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese un artículo válido.", "");
                txt_articulo.Focus();
                return;
            }
            /* VALIDAR FECHA FINAL */
            if (Mycls.isdatevalid(txt_fechafinal.Value)==false)
            {
                clscom.msgexcl("Debe ingresar una fecha de finalización válida.", "");
                txt_fechafinal.Focus();
                return;
            }
            /* ------------------------------------*/
            /* YA SE HA VALIDADO LA DATA */

            var x = new mod_fact_descuentos();
            x.desc_numero=Mycls.tolng(txt_numero.Value);
            x.desc_cliente=Mycls.tolng(txt_cliente.Value);
            x.desc_articulo=txt_articulo.Text;
            x.desc_descripcion=txt_articulo_desc.Text;
            x.desc_finicio=Mycls.todate(txt_fechainicio.Value);
            x.desc_ffin=Mycls.todate(txt_fechafinal.Value);
            x.desc_stockini=Mycls.todec(txt_stockinicio.Value);
            x.desc_descuento1=Mycls.todec(txt_descuento1.Value);
            x.desc_descuento2=Mycls.todec(txt_descuento2.Value);
            x.desc_descuento3=Mycls.todec(txt_descuento3.Value);
            x.desc_descuento4=Mycls.todec(txt_descuento4.Value);
            // esnuevo is "1" in create mode and "0" otherwise. The number in x is 0 when creating,
            // because txt_numero starts at 0.
            var ret_api = await clscom.Api_Post(x, "srv_fact", "fact_mant_descuentos_save", "esnuevo="+ ((m_estado == e_estado.e_estado_crear)?"1":"0"), true, e_servidor.local);

            if ((ret_api.valido))
            {
                /* nuevo numero */
                if (m_estado == e_estado.e_estado_crear) 
                {
                    // In create mode the trimmed response body is taken as the newly assigned
                    // number.
                    txt_numero.Value =Mycls.tolng(ret_api.content.Trim()); 
                }
                    /* grabamos los cambios y devolvemos control */
                    m_return_id = Mycls.tolng(txt_numero.Value);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
            }
            else
            {
                // On failure the form stays open with its values so the user can retry.
                txt_fechafinal.Focus();
            }
        }

        /// <summary>
        /// F5 with no modifiers opens the article list (bodega 0). All other keys get the shared
        /// Enter handling.
        /// </summary>
        private void txt_articulo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode== Keys.F5 && e.Alt == false && e.Shift == false && e.Control == false && txt_articulo.ReadOnly == false)
            {
                var frmdialogo = new fact_lista_articulos();
                frmdialogo.m_param_bodega = 0;
                if (frmdialogo.ShowDialog()== System.Windows.Forms.DialogResult.OK)
                {
                    this.txt_articulo.Text = frmdialogo.m_return_articulo;
                    EncontrarArticulo();
                    // EncontrarArticulo is async void, so the TAB is sent before the lookup
                    // finishes.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
                frmdialogo.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Only a changed code triggers a lookup, which also runs when the text was cleared.
        /// </summary>
        private void txt_articulo_Validating(object sender, CancelEventArgs e)
        {
            if (last_codigo != txt_articulo.Text)
            {
                EncontrarArticulo();
            }
        }

        /// <summary>
        /// Fills the description and stock for the typed code. It clears them when the code is
        /// empty or the lookup fails, and in that case returns focus to the article field.
        /// last_codigo changes only on success, so a failed code is looked up again on the next
        /// validation. Callers do not wait for it to finish.
        /// </summary>
        private async void EncontrarArticulo()
        {
            try
            {
                if (!(Mycls.isstrnullempty(txt_articulo.Text)))
                {
                    var ret_api = await clscom.Api_Get("srv_inv", "inv_search_articulos","art=" + txt_articulo.Text + "&bod=0", true, e_servidor.local);
                    if (ret_api.valido)
                    {
                        var x_art = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(ret_api.content);
                        txt_articulo_desc.Text = x_art.art_descripcion;
                        txt_stockinicio.Value = x_art.art_stock;
                        last_codigo = txt_articulo.Text;
                    }
                    else
                    {
                        txt_articulo.Focus();
                        txt_articulo_desc.Text = "";
                        txt_stockinicio.Value = 0;
                    }
                }
                else
                {
                    txt_articulo_desc.Text = "";
                    txt_stockinicio.Value = 0;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the request or deserialization are shown here rather than
                // escaping the async void method.
                clscom.msgerror_ex(ex, "", "");
            }
        }
    }
}
