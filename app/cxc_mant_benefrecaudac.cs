/*
 * Manages the list of collection beneficiaries: it loads them from the remote API into the grid
 * and lets the user create, modify and delete entries through a data panel that replaces the list
 * while editing. m_estado holds the mode, and every command handler except cancel and close checks
 * it first. The form-level KeyDown maps function keys to the buttons. Typing on the grid builds a
 * search string in the disabled txt_buscar, and the grid reloads on Enter. Client ID and account
 * are checked against the server on leaving the field, and last_cliente and last_cuenta hold the
 * last checked values so unchanged fields are not looked up again.
 */
using System;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public partial class cxc_mant_benefrecaudac
    {

        /// <summary>
        /// e_estado_none means the list and command panels are shown; create or modify means the
        /// data panel is open instead.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// True once search text has been typed but the grid has not yet been reloaded with it; the
        /// grid is emptied at the first such key so stale rows are not shown.
        /// </summary>
        bool pendiente;
        /// <summary>
        /// Last account code that was looked up; txt_cuenta_Validating skips the server call when
        /// the trimmed text still equals it.
        /// </summary>
        string last_cuenta = "";
        /// <summary>
        /// Last client ID that was checked; txt_id_Validating only queries the server when txt_id
        /// differs from it.
        /// </summary>
        long last_cliente;
        /// <summary>
        /// Shared API client, also used for the message boxes.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();


        public cxc_mant_benefrecaudac()
        {
            InitializeComponent();
        }


        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The designer places the spinner at 623, below the 415-pixel height set next, so it
            // is moved to the top.
            loadcircle.Top = 0;
            //se inician los componentes
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // Outer height is forced to 415 (350 + 65), which shows the list and command panels
            // while the data panel stays hidden.
            Height = 350 + 65;// alto del form
            m_estado = e_estado.e_estado_none;
        }
        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after Load, so the grid is filled once the form is on screen.
            CargarVariosCombos();
            GridLista_Cargar(false);
        }
        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized form reports off-screen coordinates, so the position is only saved when
            // it is not minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this sees keys before the focused control; SuppressKeyPress
            // keeps them from reaching it. Escape closes the form in list mode and cancels the
            // edit otherwise.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)//form normal
                    cmd_close.PerformClick();
                else//cancela el nuevo o modificacion
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)//nuevo
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F10 reloads the list in list mode and saves in edit mode.
                if (m_estado == e_estado.e_estado_none)//form normal
                    GridLista_Cargar(false);
                else//grabar
                    cmd_grabar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)//elimina
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }


        /// <summary>
        /// Row and top row are captured before the reload so that, with recordarrow, the view can
        /// be restored afterwards.
        /// </summary>
        async void GridLista_Cargar(bool recordarrow)
        {
            loadcircle.Start();
            int lastrow = grid_lista.Row;
            int lasttoprow = grid_lista.TopRow;
            try
            {
                pendiente = false;
                // id=0 asks for the whole list filtered by the search text, which is escaped for
                // the query string.
                string parametros = "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&id=0";
                var x = await clscom.Api_Get("srv_cxc", "cxc_mant_benefrecaudaciones_get", parametros, true);
                if (x.valido)
                {
                    var resultado = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                    // The response is a JSON object whose cxc_recaudaciones property holds the row
                    // array, bound as a DataTable.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(resultado["cxc_recaudaciones"].ToString());
                    if (recordarrow)
                    {
                        // Row 0 is the header, and positions are only restored when they are above
                        // 1 and still exist. Example: the previous row was 5 and the new
                        // Rows.Count is 4, so the selection is not restored.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                            grid_lista.TopRow = lasttoprow;
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                            grid_lista.Row = lastrow;
                    }
                }
                if (grid_lista.Rows.Count > 1)
                    grid_lista.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Runs after both success and a caught error, because the catch does not rethrow.
            loadcircle.Stop();
        }
        void CargarVariosCombos()
        {

        }
        /// <summary>
        /// Clears the five data fields only; last_cliente and last_cuenta are left unchanged.
        /// </summary>
        void Limpiar_Campos()
        {
            txt_id.Value = 0;
            txt_nombre.Text = "";
            txt_descripcion.Text = "";
            txt_cuenta.Text = "";
            txt_cuenta_desc.Text = "";
        }


        #region CONTROLES
        //CONTROLES
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            // Creation is ignored with a beep unless the form is in list mode. txt_id is enabled
            // only here, because the user must pick the client ID.
            Limpiar_Campos();
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            //controles activar aqui
            txt_id.Enabled = true;
            txt_id.Focus();
        }
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            // Row 0 is the header, so a data row must be selected.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                try
                {
                    Limpiar_Campos();
                    long x1 = Mycls.tolng(grid_lista[grid_lista.Row, "recaud_id"]);
                    // Passing the row's ID with an empty search returns that single record, and
                    // the first array element is used.
                    var x = await clscom.Api_Get("srv_cxc", "cxc_mant_benefrecaudaciones_get", "id=" + x1 + "&buscar=", true);
                    if (x.valido)
                    {
                        var resultado = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                        mod_cxc_recaudaciones encontrado = JsonConvert.DeserializeObject<mod_cxc_recaudaciones>(resultado["cxc_recaudaciones"].First.ToString());
                        txt_id.Value = encontrado.recaud_id;
                        txt_descripcion.Text = encontrado.recaud_descripcion;
                        txt_nombre.Text = encontrado.cliente_nombre;
                        txt_cuenta.Text = encontrado.recaud_cuenta;
                        // EncontrarCuenta is not awaited, so the account description appears when
                        // its lookup completes. last_cuenta is set right after so
                        // txt_cuenta_Validating sees no change.
                        EncontrarCuenta();
                        last_cuenta = encontrado.recaud_cuenta;
                        // Matching last_cliente to the loaded ID keeps txt_id_Validating from
                        // querying again.
                        last_cliente = encontrado.recaud_id;
                    }
                    panel_lista.Visible = false;
                    panel_comandos.Visible = false;
                    panel_datos.Visible = true;
                    m_estado = e_estado.e_estado_modificar;
                    //controles activar aqui
                    txt_id.Enabled = false;
                    txt_descripcion.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

            }
            else
                sam3_styles.Beep();
            loadcircle.Stop();

        }
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            if (grid_lista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    grid_lista.Focus();
                    // The null-conditional call lets a blank description cell still produce the
                    // prompt.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "recaud_descripcion"]?.ToString() + "?"))
                    {
                        long x2 = Mycls.tolng(grid_lista[grid_lista.Row, "recaud_id"]);
                        // Delete posts no body. On success the row is removed locally instead of
                        // reloading the grid.
                        var x = await clscom.Api_Post(null, "srv_cxc", "cxc_mant_benefrecaudaciones_delete", "id=" + x2, true);
                        if (x.valido)
                            grid_lista.RemoveItem(grid_lista.Row);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
                sam3_styles.Beep();
            loadcircle.Stop();

        }
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            //validaciones
            if (Mycls.tolng(txt_id.Value) == 0)
            {
                clscom.msgexcl("Debe especificar un ID de cliente");
                txt_id.Focus();
                return;
            }
            txt_descripcion.Text = txt_descripcion.Text.Trim();
            if (txt_descripcion.Text == "")
            {
                clscom.msgerror("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }
            if (txt_cuenta.Text == "")
            {
                clscom.msgerror("Debe seleccionar una cuenta.");
                txt_descripcion.Focus();
                return;
            }
            loadcircle.Start();
            try
            {
                mod_cxc_recaudaciones enviar = new mod_cxc_recaudaciones();
                enviar.recaud_id = Mycls.tolng(txt_id.Value);
                enviar.recaud_descripcion = txt_descripcion.Text;
                enviar.recaud_cuenta = txt_cuenta.Text;
                // esnuevo is 1 in create mode and 0 in modify mode, and the body carries only ID,
                // description and account.
                var x = await clscom.Api_Post(enviar, "srv_cxc", "cxc_mant_benefrecaudaciones_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"), true);
                if (x.valido)
                {
                    // The reload is not awaited, so it runs alongside the panel switch below;
                    // recordarrow keeps the previous selection when possible.
                    GridLista_Cargar(true);
                    //salida y limpieza
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();

                }
                else
                {
                    // A rejected save keeps the data panel open so the user can correct it.
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();

        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Discards the edit with no server call and returns to list mode.
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();

        }
        /// <summary>
        /// txt_buscar is disabled, so its text is only changed here. Setting e.Handled at the end
        /// keeps every key from reaching the grid's own handling.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            //valida
            int keychar;
            keychar = e.KeyChar;
            if (keychar == (int)Keys.Back)//borrar texto
            {
                if (!pendiente)
                    grid_lista.DataSource = new DataTable();
                pendiente = true;
                // Backspace drops one character. Example: "ABC" becomes "AB", and "A" becomes the
                // empty string.
                if (txt_buscar.Text.Length > 1)
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1)
                    txt_buscar.Text = "";
            }
            else if (keychar == (int)Keys.Enter && pendiente)//lanzar busqueda
            {
                // Enter only reloads when typed text is pending; an Enter with nothing pending
                // does nothing.
                GridLista_Cargar(false);
                pendiente = false;
            }
            else if (keychar == (int)Keys.Enter && !pendiente)
            {
            }
            else if (keychar == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (!pendiente)
                    grid_lista.DataSource = new DataTable();
                // Any other character is appended in upper case. Example: typing "a" then "b"
                // gives "AB", and Enter then searches for it.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }
        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void GridLista_Click(object sender, EventArgs e)
        {

        }
        private void txt_id_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the client picker, but only while txt_id is enabled, which is create mode.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_id.Enabled)
            {
                //llama a la GUI de busqueda
                cxc_lista_clientes f2 = new cxc_lista_clientes();
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    //devuelve datos
                    txt_id.Value = f2.m_return_cliente;
                    txt_nombre.Text = f2.m_return_nombre;
                    // The description defaults to the client name, and last_cliente is updated so
                    // Validating does not look the client up again.
                    txt_descripcion.Text = f2.m_return_nombre;
                    last_cliente = f2.m_return_cliente;
                    SendKeys.Send("{TAB}");
                }
                // ShowDialog does not dispose the form when it closes, so it is disposed here.
                f2.Dispose();
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// e.Cancel is never set, so focus always leaves; the lookup runs after the handler has
        /// returned.
        /// </summary>
        private async void txt_id_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (last_cliente != Mycls.tolng(txt_id.Value))
            {
                // A positive ID is looked up. Zero or less clears the name and resets the value to
                // 0. Example: last_cliente 15 and the user enters 20, so a lookup runs.
                if (Mycls.tolng(txt_id.Value) > 0)
                {
                    if (!await EncontrarCliente())
                        clscom.msgerror("Cliente seleccionado no es válido.");
                }
                else
                {
                    txt_nombre.Text = "";
                    txt_id.Value = 0;
                }
                // Records the value after the lookup, which is 0 if it was cleared.
                last_cliente = Mycls.tolng(txt_id.Value);
            }
        }
        private async Task<bool> EncontrarCliente()
        {
            bool found = false;
            try
            {
                //buscando id
                var x = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", "id=" + txt_id.Value.ToString() + "&bydoc=0", true);
                if (x.valido)
                {
                    mod_cxc_clientes encontrado = JsonConvert.DeserializeObject<mod_cxc_clientes>(x.content);
                    txt_nombre.Text = encontrado.cliente_nombre;
                    txt_descripcion.Text = encontrado.cliente_nombre;
                    last_cliente = Mycls.tolng(txt_id.Value);
                    found = true;
                }
                else
                {
                    //limpiando
                    txt_nombre.Text = "";
                    txt_id.Value = 0;
                    last_cliente = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            return found;
        }
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the account list filtered by the trimmed text; encontrado 1 means an
            // account was chosen.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cuenta.Enabled)
            {
                //llama a la GUI de busqueda
                txt_cuenta.Text = txt_cuenta.Text.Trim();
                var r = clscom.Lista_Cuentas(txt_cuenta.Text);
                if (r.encontrado == 1)
                {
                    //devuelve datos
                    txt_cuenta.Text = r.cta_codigo;
                    txt_cuenta_desc.Text = r.cta_nombre;
                    last_cuenta = r.cta_codigo;
                    SendKeys.Send("{TAB}");
                }
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private void txt_cuenta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trimming before the compare means added spaces alone do not start a lookup.
            txt_cuenta.Text = txt_cuenta.Text.Trim();
            if (last_cuenta != txt_cuenta.Text)
            {
                EncontrarCuenta();
                last_cuenta = txt_cuenta.Text;
            }
        }
        async void EncontrarCuenta()
        {
            // An account that is not found clears code, description and last_cuenta, so the next
            // validation looks it up again. Empty text clears both fields without a server call.
            if (txt_cuenta.Text != "")
            {
                var r = await clscom.Search_Cuenta(txt_cuenta.Text);
                if (r.encontrado == 1)
                {
                    txt_cuenta_desc.Text = r.cta_nombre;
                }
                else
                {
                    txt_cuenta.Text = "";
                    txt_cuenta_desc.Text = "";
                    last_cuenta = "";
                }
            }
            else
            {
                txt_cuenta_desc.Text = "";
                txt_cuenta.Text = "";
            }
        }
        #endregion


    }
}
