/*
 * Maintains catering contracts, each keyed by client and establishment, through the srv_food
 * service. The form has two modes that swap panels: a list panel with the command bar, and a data
 * panel that edits one contract header and its schedule detail rows. m_estado holds the mode: new,
 * modify and delete act only when it is none, and save or cancel set it back to none and show the
 * list again. Typing while the list grid has focus builds a search string in txt_buscar, and Enter
 * reloads the list filtered by it. The client ID field fetches the client's name from srv_cxc when
 * it is validated or when a client is picked with F5.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cate_mant_contratos : Form
    {
        public cate_mant_contratos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Current mode of the form. e_estado_none means the list is showing; crear and modificar
        /// mean the data panel is open, and cmd_grabar uses the difference to send esnuevo.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True once the search text has changed since the last list load. The grid has already
        /// been cleared at that point, and Enter triggers a reload.
        /// </summary>
        bool pendiente = false;
        /// <summary>
        /// Client ID whose name was last looked up, so txt_cliente_Validating queries the server
        /// only when the value actually changes.
        /// </summary>
        private Int64 last_cliente;
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Restores the per-user position saved under this form's Name and sets the height to 417
        /// before the first load. The list columns are defined here, before GridLista_Cargar binds
        /// any data to them.
        /// </summary>
        private void inv_mant_marcas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle.Top = 0;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Height = 417;
            GridLista_Init();
            m_estado = e_estado.e_estado_none;

        }
        /// <summary>
        /// The list is loaded in Shown rather than Load, so the form is already on screen while the
        /// asynchronous request runs.
        /// </summary>
        private void inv_mant_marcas_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }
        /// <summary>
        /// The position is skipped while minimized, because Windows reports off-screen coordinates
        /// for minimized windows and the form would reopen out of view.
        /// </summary>
        private void inv_mant_marcas_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        private void inv_mant_marcas_KeyDown(object sender, KeyEventArgs e)
        {
            // In idle mode Escape closes the form. While editing, Escape in the detail grid only
            // moves focus back to txt_ubicacion, so a second Escape is needed to cancel the edit.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (m_estado == e_estado.e_estado_none) { cmd_close.PerformClick(); return; }
                if (GridDetalle.Focused == true)
                {
                    txt_ubicacion.Focus();
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }
                return;
            }
            // F4, F6 and F3 do not check the mode here; the button handlers beep when the form is
            // not idle.
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // Save runs only while editing, because its button lives on the hidden data panel
                // in idle mode.
                if (m_estado != e_estado.e_estado_none) cmd_grabar.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // F11 reloads the list with the current search text, but only in idle mode.
                if (m_estado == e_estado.e_estado_none)
                {
                    GridLista_Cargar();
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }
        //Clases
        private async void GridLista_Cargar()
        {
            // Sends txt_buscar, URL-escaped, as the buscar filter and replaces the grid's data
            // with the "cate_contratos" array. If the response is not valid, the grid keeps its
            // previous content. pendiente is cleared first, so later keystrokes start a new
            // search.
            loadcircle.Start();
            try
            {
                this.pendiente = false;
                mod_apiresp res = await clscom.Api_Get("srv_food", "cate_mant_contratos_getlista", $"buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);

                if (res.valido == true)
                {
                    JObject jsonResponse = JsonConvert.DeserializeObject<JObject>(res.content);
                    // AutoGenerateColumns is off in the designer, so only the columns named in
                    // GridLista_Init are shown, matched by name to the table's fields.
                    GridLista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonResponse["cate_contratos"].ToString());
                }
                //Aplica el cursor al primero campo de la grilla
                if (GridLista.Rows.Count > 1) { GridLista.Col = 0; }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, ""); }
            loadcircle.Stop();
        }
        /// <summary>
        /// Defines the five list columns. Their names must match the JSON fields from the server
        /// and the names used elsewhere: modify and delete read cont_cliente and cont_sucursal, and
        /// save writes cont_fecha_fin. cont_sucursal is hidden but still carries half of each row's
        /// key. cmd_grabar's AddItem relies on this column order.
        /// </summary>
        private void GridLista_Init()
        {
            GridLista.Cols.Count = 5;
            GridLista.Cols[0].Name = "cliente_nombre";
            GridLista.Cols["cliente_nombre"].Caption = "Cliente";
            GridLista.Cols["cliente_nombre"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols["cliente_nombre"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols[1].Name = "cont_cliente";
            GridLista.Cols["cont_cliente"].Caption = "ID";
            GridLista.Cols["cont_cliente"].Width = 60;
            GridLista.Cols["cont_cliente"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            GridLista.Cols["cont_cliente"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            GridLista.Cols[2].Name = "cont_sucursal";
            GridLista.Cols["cont_sucursal"].Caption = "Suc";
            GridLista.Cols["cont_sucursal"].Width = 30;
            GridLista.Cols["cont_sucursal"].Visible = false;
            GridLista.Cols[3].Name = "suc_descripcion";
            GridLista.Cols["suc_descripcion"].Caption = "Establecimiento";
            GridLista.Cols["suc_descripcion"].Width = 100;
            GridLista.Cols["suc_descripcion"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols["suc_descripcion"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols[4].Name = "cont_fecha_fin";
            GridLista.Cols["cont_fecha_fin"].Caption = "Fecha fin";
            GridLista.Cols["cont_fecha_fin"].Width = 65;
            GridLista.Cols["cont_fecha_fin"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols["cont_fecha_fin"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            sam3_core.GridSeteaColumnas(GridLista.Cols["cliente_nombre"].Index, GridLista);

            if (GridLista.Rows.Count > 1) { GridLista.Col = 0; }
        }
        /// <summary>
        /// Binds an empty table, which removes all rows while a search is being typed.
        /// </summary>
        private void GridLista_Limpiar()
        {
            GridLista.DataSource = new DataTable();
        }
        /// <summary>
        /// Resets every edit field. Setting Rows.Count to 1 keeps only the header row of the detail
        /// grid.
        /// </summary>
        private void LimpiarCampos()
        {
            txt_cliente.Value = 0;
            txt_cliente_nombre.Text = "";
            combo_sucursal.SelectedIndex = 0;
            txt_ubicacion.Text = "";
            txt_fecha1.Value=null;
            txt_fecha2.Value = null;
            GridDetalle.Rows.Count = 1;
        }
        /// <summary>
        /// Asks for cliente=0&amp;sucursal=0 to get the establishment list and the default schedule
        /// rows for a blank contract.
        /// </summary>
        private async void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }

            mod_apiresp res = await clscom.Api_Get("srv_food", "cate_mant_contratos_get", $"cliente=0&sucursal=0", true, e_servidor.local);

            if (res.valido == true)
            {
                JObject jsonResponse = JsonConvert.DeserializeObject<JObject>(res.content);

                List<mod_cate_contratos_det> detalle = JsonConvert.DeserializeObject<List<mod_cate_contratos_det>>(jsonResponse["cate_contratos_det"].ToString());
                CargarSucursales((JArray)jsonResponse["mant_sucursales"]);
                LimpiarCampos();

                //Llena la grilla de detalles con los horarios
                foreach (mod_cate_contratos_det regd in detalle)
                {
                    // Builds one row from five fields separated by sam3_core.vbTab: horario,
                    // description, hora as HH:mm, opciones, cantidad. For example, horario 2,
                    // description ALMUERZO, 12:30, 3 options and 40 units fill the first five grid
                    // columns in that order. cmd_grabar reads the values back by column name.
                    GridDetalle.AddItem($"{regd.contd_horario.ToString()}{sam3_core.vbTab}{regd.hor_descripcion}{sam3_core.vbTab}{regd.contd_hora.ToString("HH:mm")}{sam3_core.vbTab}{regd.contd_opciones.ToString()}{sam3_core.vbTab}{regd.contd_cantidad.ToString()}");
                }
                // Puts the cursor on column 2 (the hour) of the first row, since
                // GridDetalle_BeforeSelChange refuses columns 0 and 1.
                if (GridDetalle.Rows.Count > 1) { GridDetalle.Col = 2; GridDetalle.Row = 1; }
            }
            // Client and establishment can be edited only when creating, because together they
            // identify the contract.
            txt_cliente.Enabled = true;
            combo_sucursal.Enabled = true;
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            txt_cliente.Focus();
        }
        /// <summary>
        /// Reads the key of the selected list row and loads the full contract header, its details
        /// and the establishment list. Row 0 is the header, so an empty list only beeps.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            if (GridLista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    GridLista.Focus();
                    Int64 cliente = Mycls.tolng(GridLista[GridLista.Row, "cont_cliente"]);
                    Int32 sucursal = Mycls.toint(GridLista[GridLista.Row, "cont_sucursal"]);

                    mod_apiresp res = await clscom.Api_Get("srv_food", "cate_mant_contratos_get", $"cliente=" + cliente.ToString() + "&sucursal="+sucursal.ToString(), true, e_servidor.local);

                    if (res.valido == true)
                    {
                        JObject jsonResponse = JsonConvert.DeserializeObject<JObject>(res.content);

                        // "cate_contratos" comes back as an array; only its first element is used
                        // as the header.
                        mod_cate_contratos dts = JsonConvert.DeserializeObject<mod_cate_contratos>(jsonResponse["cate_contratos"].First.ToString());
                        List<mod_cate_contratos_det> detalle = JsonConvert.DeserializeObject<List<mod_cate_contratos_det>>(jsonResponse["cate_contratos_det"].ToString());
                        CargarSucursales((JArray)jsonResponse["mant_sucursales"]);

                        LimpiarCampos();
                        
                        txt_cliente.Value = dts.cont_cliente;
                        txt_cliente_nombre.Text = dts.cliente_nombre;

                        // Searches column 1, the hidden raw establishment number, starting from
                        // item 0. If there is no match, the index is -1 and cmd_grabar refuses to
                        // save.
                        combo_sucursal.SelectedIndex = combo_sucursal.FindStringExact(dts.cont_sucursal.ToString(), 0, 1);

                        txt_ubicacion.Text = dts.cont_ubicacion;
                        txt_fecha1.Value = dts.cont_fecha_ini;
                        txt_fecha2.Value = dts.cont_fecha_fin;

                        //Llena la grilla de detalles con los horarios
                        foreach(mod_cate_contratos_det regd in detalle)
                        {
                            GridDetalle.AddItem($"{regd.contd_horario.ToString()}{sam3_core.vbTab}{regd.hor_descripcion}{sam3_core.vbTab}{regd.contd_hora.ToString("HH:mm")}{sam3_core.vbTab}{regd.contd_opciones.ToString()}{sam3_core.vbTab}{regd.contd_cantidad.ToString()}");
                        }
                        if (GridDetalle.Rows.Count > 1) { GridDetalle.Col = 2; GridDetalle.Row = 1; }
                    }
                    // The client stays locked in modify mode because it is part of the key being
                    // updated.
                    txt_cliente.Enabled = false;
                    panel_lista.Visible = false;
                    panel_comandos.Visible = false;
                    panel_datos.Visible = true;
                    m_estado = e_estado.e_estado_modificar;
                    txt_ubicacion.Focus();
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, ""); }
            }
            else { sam3_styles.Beep(); }
            loadcircle.Stop();
        }
        /// <summary>
        /// Asks for confirmation using the client's name, then posts the delete with both key
        /// parts. On success the row is removed locally, so the list does not need to be reloaded.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            if (GridLista.Row > 0)
            {
                loadcircle.Start();
                GridLista.Focus();

                if (clscom.msgyesno(("Confirme la eliminación del registro: " + GridLista[GridLista.Row, "cliente_nombre"]?.ToString() + "?")) == true)
                {
                    Int64 cliente = Mycls.tolng(GridLista[GridLista.Row, "cont_cliente"]);
                    Int32 sucursal = Mycls.toint(GridLista[GridLista.Row, "cont_sucursal"]);

                    mod_apiresp res = await clscom.Api_Post(null, "srv_food", "cate_mant_contratos_delete", $"cliente=" + cliente.ToString() + "&sucursal=" + sucursal.ToString(), true, e_servidor.local);
                    if (res.valido == true)
                    {
                        GridLista.RemoveItem(GridLista.Row);
                    }
                }
            }
            else { sam3_styles.Beep(); }
            loadcircle.Stop();
        }
        /// <summary>
        /// Each item is "NN  description;number", which fills two combo columns. For example,
        /// suc_numero 3 with CENTRO becomes "03  CENTRO" in the visible column and "3" in hidden
        /// column 1, which save reads and modify searches. An empty array leaves the combo empty.
        /// </summary>
        private void CargarSucursales(JArray sucursales)
        {
            //Rellena la lista de sucursales desde JSON
            combo_sucursal.ClearItems();

            if (sucursales.Count > 0)
            {
                foreach (JToken jt in sucursales)
                {
                    combo_sucursal.AddItem($"{(Mycls.toint(jt["suc_numero"])).ToString("00")}  {jt["suc_descripcion"]?.ToString()};{jt["suc_numero"].ToString()}");
                }
                combo_sucursal.Splits[0].DisplayColumns[0].Width = 150;
                combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                combo_sucursal.SelectedIndex = 0;
            }
        }
        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // A client ID of 0 (also the field's NullText) means no client was entered, so the
            // save is refused.
            if (Mycls.tolng(txt_cliente.Value) == 0)
            {
                clscom.msgexcl($"ID de cliente no es válido.");
                txt_cliente.Focus(); return;
            }
            if (combo_sucursal.SelectedIndex < 0)
            {
                clscom.msgexcl($"Debe seleccionar una sucursal.");
                combo_sucursal.Focus(); return;
            }

            loadcircle.Start();

            // The establishment number comes from hidden column 1 of the selected item, not from
            // the displayed text.
            int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

            grp_cate_contratos grp = new grp_cate_contratos();
            grp.cate_contrato = new mod_cate_contratos();
            grp.cate_contrato_det = new List<mod_cate_contratos_det>();

            grp.cate_contrato.cont_cliente = Mycls.tolng(txt_cliente.Value);
            grp.cate_contrato.cont_sucursal = sucursal;
            grp.cate_contrato.cont_ubicacion = txt_ubicacion.Text;
            grp.cate_contrato.cont_fecha_ini = Mycls.totime_dat(txt_fecha1.Value);
            grp.cate_contrato.cont_fecha_fin = Mycls.totime_dat(txt_fecha2.Value);

            // Starts at 1 to skip the header row. Every detail row repeats the contract's client
            // and establishment so the server can key it.
            for (int Irow = 1; Irow <= GridDetalle.Rows.Count - 1; Irow++)
            {
                mod_cate_contratos_det dtd = new mod_cate_contratos_det();

                dtd.contd_cliente = Mycls.tolng(txt_cliente.Value);
                dtd.contd_sucursal = sucursal;
                dtd.contd_horario = Mycls.toint(GridDetalle[Irow, "contd_horario"]);
                dtd.contd_hora = Mycls.totime_dat(GridDetalle[Irow, "contd_hora"]);
                dtd.contd_opciones = Mycls.toint(GridDetalle[Irow, "contd_opciones"]);
                dtd.contd_cantidad = Mycls.toint(GridDetalle[Irow, "contd_cantidad"]);

                grp.cate_contrato_det.Add(dtd);
            }
            // esnuevo is 1 when creating and 0 when modifying, so the server can tell an insert
            // from an update of an existing key.
            mod_apiresp res = await clscom.Api_Post(grp, "srv_food", "cate_mant_contratos_save", $"esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
            if (res.valido == true)
            {
                if (m_estado == e_estado.e_estado_crear)
                {
                    // When the list has no data rows, the data source is removed and the columns
                    // are defined again before the new row is added.
                    if (GridLista.Rows.Count == 1) { GridLista.DataSource = null; GridLista_Init(); }

                    // The values follow the GridLista_Init column order: name, ID, establishment
                    // number, then combo_sucursal.Text for the establishment (for example "03
                    // CENTRO"). The end date is filled in below.
                    GridLista.AddItem(txt_cliente_nombre.Text + sam3_core.vbTab + txt_cliente.Value.ToString() + sam3_core.vbTab + sucursal.ToString() + sam3_core.vbTab + combo_sucursal.Text);
                    GridLista.Row = GridLista.Rows.Count - 1;
                }
                // After a create, the new last row is current; after a modify, it is the row that
                // was selected when editing began. Either way its end date is refreshed as
                // dd/MM/yyyy.
                GridLista[GridLista.Row, "cont_fecha_fin"] = Mycls.totime_dat(txt_fecha2.Value).ToString("dd/MM/yyyy");
                m_estado = e_estado.e_estado_none;
                
                LimpiarCampos();

                txt_cliente.Enabled = false;
                combo_sucursal.Enabled = false;
                panel_datos.Visible = false;
                panel_lista.Visible = true;
                panel_comandos.Visible = true;
                GridLista.Focus();
            }
            else
            {
                // On a failed save the form stays in edit mode with focus on txt_ubicacion, so the
                // user can correct and retry.
                txt_ubicacion.Focus();
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Throws away the edits without calling the server and returns to the list.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            LimpiarCampos();
            txt_cliente.Enabled = false;
            combo_sucursal.Enabled = false;
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            GridLista.Focus();
        }
        private void GridLista_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Turns keystrokes in the list grid into a search string. The first change clears the grid
        /// and sets pendiente, and Enter then reloads. For example, typing a and b gives "AB" with
        /// an empty grid, Backspace leaves "A", and Enter loads the list with buscar=A.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int64 tecla = (Int64)e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                if (!pendiente)
                {
                    GridLista.DataSource = new DataTable();
                }
                this.pendiente = true;
                // Backspace on an already empty search string changes nothing.
                if (txt_buscar.Text.Length > 1) { txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1); }
                else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
            }
            else if (tecla == (int)Keys.Enter && this.pendiente)
            {
                GridLista_Cargar(); this.pendiente = false;
            }
            else if (tecla == (int)Keys.Enter) { ; }
            else if (tecla == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                // Letters are stored in upper case, matching the upper-case setting of txt_buscar.
                if (!pendiente) { GridLista_Limpiar(); }
                txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                this.pendiente = true;
            }
            // Marking every key as handled keeps the keystroke from reaching the grid's own
            // handling.
            e.Handled = true;
        }
        /// <summary>
        /// Shared by the edit fields; key handling is passed to sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimpleSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        /// <summary>
        /// F5 opens the client picker. On OK it stores the chosen ID and sets last_cliente so
        /// Validating does not look the client up a second time. It then fills in the name and
        /// sends a Tab to move on. Any other key goes to Enter-only processing.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                //Abre la lista de clientes
                sam3_api.cxc_lista_clientes frm = new sam3_api.cxc_lista_clientes();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = frm.m_return_cliente;
                    last_cliente = frm.m_return_cliente;
                    EncontrarCliente();
                    SendKeys.Send("{TAB}");
                }
                frm.Dispose(); e.SuppressKeyPress = true; e.Handled = true;
            }
            else
            {

                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            // The name is looked up only when the ID differs from the last one looked up, so
            // leaving the field unchanged does not call the server.
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                EncontrarCliente();
                this.last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }
        /// <summary>
        /// Being async void, this returns to the caller before the lookup finishes. An ID of zero
        /// or less, or an invalid response, clears the displayed name. last_cliente is updated only
        /// after a successful lookup.
        /// </summary>
        private async void EncontrarCliente()
        {
            if (Mycls.tolng(txt_cliente.Value) > 0)
            {
                var queryString = $"id=" + txt_cliente.Value.ToString() + "&bydoc=0";
                mod_apiresp res = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", queryString, true, e_servidor.local);

                if (res.valido == true)
                {
                    mod_cxc_clientes reg = JsonConvert.DeserializeObject<mod_cxc_clientes>(res.content);
                    txt_cliente_nombre.Text = reg.cliente_nombre;
                    this.last_cliente = Mycls.tolng(txt_cliente.Value);
                }
                else { txt_cliente_nombre.Text = ""; }
            }
            else { txt_cliente_nombre.Text = ""; }
        }
        private void panel_comandos_Paint(object sender, PaintEventArgs e)
        {

        }
        private void GridDetalle_Click(object sender, EventArgs e)    {    }
        private void GridDetalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // Blocks any selection that starts in column 0 (horario) or column 1 (description)
                // of a data row, so only hour, options and quantity can be reached. For example,
                // clicking row 3, column 1 is cancelled, while row 3, column 2 is allowed.
                if (e.NewRange.r1 > 0 && e.NewRange.c1 <= 1) { e.Cancel = true; }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "BeforeSelChange"); }
        }

        private void panel_lista_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
