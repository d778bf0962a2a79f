/*
 * Shows a transport guide's header as read-only and lets the user change its transport type or
 * move its state between pending, in transit and received. The caller creates the form and calls
 * Transacc_Modificar with the guide's branch and number. That method loads the guide from the
 * server, fills the fields and enables only the buttons the current state and the maintenance
 * permission allow. The four action handlers each post the stored key and the selected transport
 * code to their own endpoint. On success they refresh the open inv_trans_guias list and close.
 * m_mustclose controls closing: FormClosing cancels any close where it is false and sends the
 * close through the cancel button instead.
 */
using System;

using System.Windows.Forms;



using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace sam3_api
{
    public partial class inv_trans_guias_estado : System.Windows.Forms.Form
    {
        public inv_trans_guias_estado()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used for every server call and for showing caught exceptions.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Branch and number of the guide, stored by Transacc_Modificar and sent in every post;
        /// they stay 0 if that method was never called.
        /// </summary>
        private int m_sucursal;
        private long m_numero;
        /// <summary>
        /// Set to true right before each programmatic Close so that FormClosing lets the close
        /// through.
        /// </summary>
        private bool m_mustclose = false;
        /// <summary>
        /// Taken from the PERMISO_MANTENIMIENTO value in the server's config; it decides which
        /// state buttons and editable controls become enabled.
        /// </summary>
        private bool m_permisomant;
        /// <summary>
        /// Restores the saved per-user position, using the designer position as the default.
        /// CargarListas runs here, so the combo rows exist before Transacc_Modificar selects one.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            CargarListas();
            txt_trans_suc.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved while the form is minimized, so a minimized window's
            // position is never stored.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// The form receives these keys before its controls because KeyPreview is on. Each shortcut
        /// fires only with no modifier keys held and only while its button is enabled, so a
        /// disabled state button cannot be reached from the keyboard.
        /// </summary>
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While the transport dropdown is open, Escape is still consumed, but it does not
                // close the form.
                if (!combo_transporttipo.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && e.Control == false && e.Shift == false && e.Alt == false && cmd_pendiente.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pendiente.PerformClick();
            }
            else if (e.KeyCode == Keys.F8 && e.Control == false && e.Shift == false && e.Alt == false && cmd_entransito.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_entransito.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && e.Control == false && e.Shift == false && e.Alt == false && cmd_recibido.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_recibido.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_actualizar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
        }
        private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes caused by Windows shutdown or Task Manager always go through. Any other close
            // is cancelled unless m_mustclose is set, and it is replayed through cmd_cancelar,
            // which sets the flag and closes again.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && m_mustclose == false)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
                return;
            }
        }
        /// <summary>
        /// This method is async void, so the caller cannot await it, and exceptions from the
        /// request or the parsing surface only as the error message shown in the catch block. The
        /// tipoie parameter is sent empty; for example, suc=1 and num=250 give
        /// "suc=1&amp;num=250&amp;tipoie=".
        /// </summary>
        public async void Transacc_Modificar(int suc, long num)
        {
            try
            {
                txt_trans_suc.Value = suc;
                txt_trans_num.Value = num;
                m_sucursal = suc;
                m_numero = num;
                mod_apiresp response_get = await clscom.Api_Get("srv_inv", "inv_trans_guias_estado_get", "suc=" + suc + "&num=" + num + "&tipoie=", true, e_servidor.local);
                if (response_get.valido)
                {
                    // The response is a JSON object whose inv_guiashead and config entries are
                    // arrays; only their first elements are read.
                    JObject content = JsonConvert.DeserializeObject<JObject>(response_get.content);
                    SamServer.mod_inv_guiashead head = JsonConvert.DeserializeObject<SamServer.mod_inv_guiashead>(content["inv_guiashead"].First.ToString(), clscom.ApiSettingNullable());
                    m_permisomant = sam3_core.PermisoLeerEspecifico(content["config"].First["PERMISO_MANTENIMIENTO"].ToString(), e_permiso.e_perm_mod, false);
                    if (head != null)
                    {
                        txt_guia_autorizacion.Text = head.guiah_autorizacion;
                        txt_guia_estab.Value = head.guiah_estab;
                        txt_guia_local.Value = head.guiah_local;
                        txt_guia_secuencial.Value = head.guiah_talonario;
                        txt_fecha.Value = head.guiah_fecha;
                        txt_motivo.Text = head.guiah_motivo_desc;
                        txt_cliente.Value = head.guiah_cliente;
                        txt_cliente_nombre.Text = head.guiah_clientnombre;
                        txt_fact_estab.Value = head.guiah_fact_estab;
                        txt_fact_loc.Value = head.guiah_fact_local;
                        txt_fact_num.Value = head.guiah_fact_sec;
                        // The codes match the row order added in CargarListas: C is index 0 and E
                        // is index 1. Any other code keeps the current selection, which is the
                        // first row after Load.
                        if (head.guiah_transporttipo == "C") { this.combo_transporttipo.SelectedIndex = 0; }
                        if (head.guiah_transporttipo == "E") { this.combo_transporttipo.SelectedIndex = 1; }
                        // For T (in transit), Recibido is always allowed, but going back to
                        // Pendiente needs the maintenance permission.
                        if (head.guiah_transportest == "T")
                        {
                            this.label_estado.Text = "[ EN TRANSITO ]";
                            this.cmd_recibido.Enabled = true;
                            this.cmd_pendiente.Enabled = m_permisomant == true ? true : false;
                        }
                        else if (head.guiah_transportest == "R")
                        {
                            this.label_estado.Text = "[ RECIBIDO ]";
                            this.cmd_pendiente.Enabled = m_permisomant == true ? true : false;
                            this.cmd_entransito.Enabled = m_permisomant == true ? true : false;
                        }
                        else
                        {
                            // Any other code is treated as pending and may move forward to either
                            // state without the permission.
                            this.label_estado.Text = "[ PENDIENTE ]:";
                            this.cmd_entransito.Enabled = true;
                            this.cmd_recibido.Enabled = true;
                        }
                        // Only users with the maintenance permission may change the transport type
                        // and save it.
                        cmd_actualizar.Enabled = m_permisomant == true ? true : false;
                        this.combo_transporttipo.Enabled = m_permisomant == true ? true : false;
                    }
                }
                else
                {
                    // If the response is not valid, the form closes itself; the flag is set first
                    // so that FormClosing does not cancel this close.
                    m_mustclose = true;
                    Close();
                    return;
                }
                // Focus is set even when head came back null, leaving every field empty.
                this.combo_transporttipo.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        private void CargarListas()
        {
            try
            {
                // Each row is "display;code". Column 1 holds the one-letter code that the post
                // handlers read, and it is hidden so that only the name shows.
                combo_transporttipo.ClearItems();
                combo_transporttipo.AddItem("CLIENTE" + ";" + "C");
                combo_transporttipo.AddItem("ENTREGAR" + ";" + "E");
                combo_transporttipo.Splits[0].DisplayColumns[1].Visible = false;
                combo_transporttipo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando listas");
            }
        }
        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The flag must be set before Close, or FormClosing would cancel the close and
                // call this handler again.
                m_mustclose = true;
                Close();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        /// <summary>
        /// Wired to cmd_actualizar. It saves the selected transport type through the upd endpoint.
        /// The spinner starts and the button is disabled before the await, so the button cannot be
        /// pressed again while the request runs.
        /// </summary>
        private async void cmd_grabar_Click(System.Object sender, System.EventArgs e)
        {
            bool grabadocorrectamente = false;
            try
            {
                SamServer.mod_inv_guiasestado obj_post = new SamServer.mod_inv_guiasestado();
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                obj_post.guiah_sucursal = m_sucursal;
                obj_post.guiah_numero = m_numero;
                // The code is read from the hidden column of the selected row; for example, row 1
                // ("ENTREGAR") gives "E".
                obj_post.guiah_transporttipo = combo_transporttipo.Columns[1].CellValue(combo_transporttipo.SelectedIndex).ToString();
                mod_apiresp response = await clscom.Api_Post(obj_post, "srv_inv", "inv_trans_guias_estado_upd", "", true, e_servidor.local);
                if (response.valido)
                {
                    grabadocorrectamente = true;
                    inv_trans_guias formulario_padre=(inv_trans_guias)sam3_core.FormaGetObj("inv_trans_guias");
                    // The list form is refreshed only if it is currently open; if it is not, the
                    // save still counts as successful.
                    if (formulario_padre != null) { formulario_padre.Lista_Cargar(true); }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // On a failed response or an exception, the form stays open with the spinner stopped
            // and Actualizar enabled again.
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                Close();
                return;
            }
            else
            {
                loadcircle.Stop();
                cmd_actualizar.Enabled = true;
            }
        }
        /// <summary>
        /// Uses the same pattern as cmd_grabar_Click but posts to the transit endpoint. Only
        /// cmd_actualizar is disabled during the request; this button stays enabled.
        /// </summary>
        private async void cmd_entransito_Click(System.Object sender, System.EventArgs e)
        {
            bool grabadocorrectamente = false;
            try
            {
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                SamServer.mod_inv_guiasestado obj_post = new SamServer.mod_inv_guiasestado();
                obj_post.guiah_sucursal = m_sucursal;
                obj_post.guiah_numero = m_numero;
                obj_post.guiah_transporttipo = combo_transporttipo.Columns[1].CellValue(combo_transporttipo.SelectedIndex).ToString();
                mod_apiresp response =await clscom.Api_Post(obj_post, "srv_inv", "inv_trans_guias_estado_transit", "", true, e_servidor.local);
                if (response.valido)
                {
                    grabadocorrectamente = true;
                    inv_trans_guias formulario_padre = (inv_trans_guias)sam3_core.FormaGetObj("inv_trans_guias");
                    if (formulario_padre != null) { formulario_padre.Lista_Cargar(true); }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                Close();
                return;
            }
            else
            {
                loadcircle.Stop();
                cmd_actualizar.Enabled = true;
            }
        }
        /// <summary>
        /// Uses the same pattern but posts to the received endpoint, again with only cmd_actualizar
        /// disabled during the request.
        /// </summary>
        private async void cmd_recibido_Click(System.Object sender, System.EventArgs e)
        {
            bool grabadocorrectamente = false;
            try
            {
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                SamServer.mod_inv_guiasestado obj_post = new SamServer.mod_inv_guiasestado();
                obj_post.guiah_sucursal = m_sucursal;
                obj_post.guiah_numero = m_numero;
                obj_post.guiah_transporttipo = combo_transporttipo.Columns[1].CellValue(combo_transporttipo.SelectedIndex).ToString();
                mod_apiresp response = await clscom.Api_Post(obj_post, "srv_inv", "inv_trans_guias_estado_recib", "", true, e_servidor.local);
                if (response.valido)
                {
                    grabadocorrectamente = true;
                    inv_trans_guias formulario_padre = (inv_trans_guias)sam3_core.FormaGetObj("inv_trans_guias");
                    if (formulario_padre != null) { formulario_padre.Lista_Cargar(true); }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                Close();
                return;
            }
            else
            {
                loadcircle.Stop();
                cmd_actualizar.Enabled = true;
            }
        }
        /// <summary>
        /// Uses the same pattern but posts to the pending endpoint. It can be enabled either from
        /// the pending branch's counterpart states or through the maintenance permission.
        /// </summary>
        private async void cmd_pendiente_Click(System.Object sender, System.EventArgs e)
        {
            bool grabadocorrectamente = false;
            try
            {
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                SamServer.mod_inv_guiasestado obj_post = new SamServer.mod_inv_guiasestado();
                obj_post.guiah_sucursal = m_sucursal;
                obj_post.guiah_numero = m_numero;
                obj_post.guiah_transporttipo = combo_transporttipo.Columns[1].CellValue(combo_transporttipo.SelectedIndex).ToString();
                mod_apiresp response = await clscom.Api_Post(obj_post, "srv_inv", "inv_trans_guias_estado_pend", "", true, e_servidor.local);
                if (response.valido)
                {
                    grabadocorrectamente = true;
                    inv_trans_guias formulario_padre = (inv_trans_guias)sam3_core.FormaGetObj("inv_trans_guias");
                    if (formulario_padre != null) { formulario_padre.Lista_Cargar(true); }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                Close();
                return;
            }
            else
            {
                // A failure re-enables Actualizar whether or not it was enabled before this click.
                loadcircle.Stop();
                cmd_actualizar.Enabled = true;
            }
        }
    }
}
