/*
 * Runs the maintenance screen for payroll note types of the kind held in m_tipo, reading and
 * writing them through the "srv_rol" service via clscom. The screen has two modes driven by
 * m_estado. In list mode, panel_lista and panel_comandos are shown, and keystrokes on the grid
 * build a search text that Enter sends to GridLista_Cargar. In edit mode, cmd_nuevo or
 * cmd_modificar swap in panel_datos; cmd_grabar posts the record and reloads the list, while
 * cmd_cancelar returns without saving. The New, Modify and Delete commands only act in list mode;
 * Escape and F10 do different things depending on the mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1List;

/// <summary>
/// Módulo para los tipos de desc. y desc. extras de los roles de pago
/// </summary>
namespace sam3_api
{
    public partial class rol_mant_tiposdebito : Form
    {
        /// <summary>
        /// Shared helper for every service call, message box and account lookup on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        //Asignación de valores de la clase--------------------
        private e_estado m_estado;
        /// <summary>
        /// True once grid keystrokes have changed txt_buscar but the list has not been reloaded
        /// with that text; GridLista_Cargar sets it back to false.
        /// </summary>
        private bool pendiente = false;
        // Kind of note types this screen keeps (rol_mant_tiposcredito keeps "CRE").
        protected string m_tipo = "DEB";

        // -Eventos
        public rol_mant_tiposdebito()
        {
            this.InitializeComponent();
        }

        private void inv_mant_transportistas_Load(System.Object sender, System.EventArgs e)
        {
            // The spinner starts hidden-idle and is pinned to the top of panel_lista.
            this.loadcircle.Stop();
            this.loadcircle.Top = 0;
            // An empty Tag matches the empty Text, so txt_cuenta_Validated finds nothing changed
            // until the user types a code.
            txt_cuenta.Tag = "";
            // The saved per-user position is used when present, otherwise the current Left/Top are
            // the default.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The height is forced well below the designer's 715-pixel client size; because
            // panel_datos is docked to the top, it moves up into the space when panel_lista is
            // hidden.
            this.Height = 415;
            m_estado = e_estado.e_estado_none;
        }

        private void inv_mant_transportistas_Shown(System.Object sender, System.EventArgs e)
        {
            // This is the only load that asks for the group list (getgrp=1), so combo_grupo is
            // filled once; later reloads pass false and leave the combo as is.
            GridLista_Cargar(false, true);
        }

        private void inv_mant_transportistas_FormClosed(System.Object sender, FormClosedEventArgs e)
        {
            // A minimized window does not report its restored position, so the position is saved
            // only when the window is not minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void inv_mant_transportistas_KeyDown(System.Object sender, KeyEventArgs e)
        {
            //NOTA: Por alguna razón no funcionan los shortcuts de los botones si no lo hago así

            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // In list mode, Escape closes the form; while editing, it cancels the edit and
                // discards the fields.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_close.PerformClick();
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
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
                // In list mode, F10 reloads the list without keeping the row position; while
                // editing, it saves.
                if (m_estado == e_estado.e_estado_none)
                {
                    GridLista_Cargar(false);
                }
                else
                {
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Declared async void, so callers continue as soon as the first await is reached and
        /// cannot wait for the reload. It builds a query such as
        /// tipo=DEB&amp;buscar=AB&amp;getgrp=0. On a valid response, the "rol_tiponotas" array
        /// becomes the grid's DataTable; on an invalid one, the grid keeps its current contents.
        /// Any exception is reported through msgerror_ex, and the spinner is stopped afterwards in
        /// both cases.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow, bool getgrupos = false)
        {
            this.loadcircle.Start();
            try
            {
                pendiente = false;
                // Captured before the DataSource is replaced, because rebinding resets the grid's
                // position.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // Only the search text is URI-escaped.
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_mant_tiponotas_lista",
                "tipo=" + m_tipo + "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text) + (getgrupos ? "&getgrp=1" : "&getgrp=0"));
                if (resp.valido == true)
                {
                    Newtonsoft.Json.Linq.JObject content = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content); //convetir en obj

                    //Cargamos el contenido en el grid
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(content["rol_tiponotas"].ToString());

                    //En el caso de haber recibido la lista de grupos, también nos facilita
                    //cargarlos en el combo_grupos.
                    if (getgrupos == true)
                    {
                        CargarGrupos((Newtonsoft.Json.Linq.JArray)content["rol_tipogrupos"]);
                    }
                }
                if (recordarrow == true)
                {
                    // Row 0 is the header, so only saved values above 1 and still inside the new
                    // row count are applied. For example, if the list shrinks from 10 rows to 5, a
                    // saved row of 7 is dropped.
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                    {
                        grid_lista.TopRow = lasttoprow;
                    }
                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                    {
                        grid_lista.Row = lastrow;
                    }
                }
                // Rows.Count above 1 means at least one data row exists below the header.
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            this.loadcircle.Stop();
        }
        /// <summary>
        /// Fills the combo in AddItem mode with two ';'-separated columns: a visible "[ABRV]
        /// description" and a hidden abbreviation. The leading ";" item has both columns empty and
        /// stands for no group. Limpiar_Campos and cmd_grabar_Click rely on index 0 and column 1.
        /// Exceptions are swallowed, so the combo may end up only partly filled.
        /// </summary>
        private void CargarGrupos(Newtonsoft.Json.Linq.JArray rol_tipogrupos)
        {
            try
            {
                combo_grupo.ClearItems();
                combo_grupo.AddItem(";");
                foreach (var row in rol_tipogrupos)
                {
                    combo_grupo.AddItem("[" + row["grp_abrv"].ToString() + "] " + row["grp_descripcion"].ToString()
                        + ";" + row["grp_abrv"].ToString());
                }
                combo_grupo.Splits[0].DisplayColumns[1].Visible = false; //Solo la descr. debe ser visible
                combo_grupo.Splits[0].DisplayColumns[0].Width = 120;
                // Starts on the empty no-group item.
                combo_grupo.SelectedIndex = 0;
            }
            catch
            {
                //no tan importante como para romperlo todo.
            }

        }

        /// <summary>
        /// Resets every edit field. Tag and Text of txt_cuenta are both set to empty so no account
        /// lookup fires on validation.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_abreviacion.Text = "";
            txt_descripcion.Text = "";
            combo_grupo.SelectedIndex = 0;
            txt_cuenta.Tag = "";
            txt_cuenta.Text = "";
            txt_cuenta_desc.Text = "";
            switch_nodescontar.Checked = false;
        }

        private void cmd_nuevo_Click(System.Object sender, System.EventArgs e)
        {
            // The command is refused with a beep while an edit is already open.
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            this.panel_lista.Visible = false;
            this.panel_comandos.Visible = false;
            this.panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            // The abbreviation is the key used by get, delete and save, so it can only be typed
            // when creating.
            txt_abreviacion.Enabled = true;
            Limpiar_Campos();
            txt_abreviacion.Focus();
            cmd_grabar.Enabled = true;
        }

        /// <summary>
        /// Loads the full record for the abbreviation in the current grid row from
        /// rol_mant_tiponotas_get. It switches to edit mode only when the response is valid;
        /// otherwise the form stays in list mode. Row 0 is the header, so there must be a data row
        /// selected.
        /// </summary>
        private async void cmd_modificar_Click(Object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                // Saving stays disabled until the record has loaded.
                cmd_grabar.Enabled = false;
                try
                {
                    Limpiar_Campos();
                    string abrv = grid_lista[grid_lista.Row, "roltnot_abreviacion"].ToString(); ;
                    mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_mant_tiponotas_get", "tipo=" + m_tipo + "&abrv=" + abrv);
                    if (resp.valido == true)
                    {
                        SamServer.mod_rol_tiponotas data = Newtonsoft.Json.JsonConvert.DeserializeObject
                            <SamServer.mod_rol_tiponotas>(resp.content); //convetir en obj
                        txt_abreviacion.Text = data.roltnot_abreviacion;
                        txt_descripcion.Text = data.roltnot_descripcion;
                        // Tag and Text hold the same code so txt_cuenta_Validated does not search
                        // again for an unchanged account.
                        txt_cuenta.Tag = data.roltnot_cta;
                        txt_cuenta.Text = data.roltnot_cta;
                        txt_cuenta_desc.Text = data.cta_nombre;
                        // A stored value of 1 means the switch is on; any other value leaves it
                        // off.
                        switch_nodescontar.Checked = (data.roltnot_norol == 1);
                        // Looks for the stored group in the hidden abbreviation column (column 1),
                        // starting from the first item.
                        combo_grupo.SelectedIndex = combo_grupo.FindStringExact(data.roltnot_grupo, 0, 1);

                        //Activar formulario
                        m_estado = e_estado.e_estado_modificar;
                        panel_lista.Visible = false;
                        panel_comandos.Visible = false;
                        panel_datos.Visible = true;
                        txt_abreviacion.Enabled = false;
                        this.txt_descripcion.Focus();
                        cmd_grabar.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Asks for confirmation using the row's description, then posts a delete keyed by the
        /// row's abbreviation. On a valid response, only the local grid row is removed; the list is
        /// not reloaded.
        /// </summary>
        private async void cmd_eliminar_Click(Object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            if (grid_lista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    grid_lista.Focus();
                    string rowid = grid_lista[grid_lista.Row, "roltnot_abreviacion"].ToString();
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "roltnot_descripcion"].ToString() + "?"))
                    {
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_rol", "rol_mant_tiponotas_del", "tipo=" + m_tipo + "&abrv=" + rowid);
                        if (resp.valido == true)
                        {
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Rejects a blank abbreviation or description (after trimming) before any service call. It
        /// then sends the whole record, with esnuevo=1 when creating and 0 when modifying. On
        /// success it returns to list mode and reloads while keeping the row position; on failure
        /// it stays in edit mode with focus on the description.
        /// </summary>
        private async void cmd_grabar_Click(System.Object sender, System.EventArgs e)
        {
            if (txt_abreviacion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una abreviación válida.");
                txt_abreviacion.Focus();
                return;
            }
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }

            loadcircle.Start();
            try
            {
                SamServer.mod_rol_tiponotas data = new SamServer.mod_rol_tiponotas();
                data.roltnot_tipo = m_tipo;
                data.roltnot_abreviacion = txt_abreviacion.Text;
                data.roltnot_descripcion = txt_descripcion.Text;
                data.roltnot_cta = txt_cuenta.Text;
                data.roltnot_norol = (switch_nodescontar.Checked == true ? 1 : 0);
                // These two fields are always sent as 0 from this screen.
                data.roltnot_iess = 0;
                data.roltnot_beneficios = 0;
                // Reads the hidden abbreviation of the selected item, which is an empty string for
                // the leading no-group item.
                data.roltnot_grupo = combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex).ToString();

                mod_apiresp resp = await clscom.Api_Post(data, "srv_rol", "rol_mant_tiponotas_save",
                    "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                if (resp.valido == true)
                {
                    m_estado = e_estado.e_estado_none;
                    this.Limpiar_Campos();
                    // Not awaited: the panels switch back while the reload is still running.
                    this.GridLista_Cargar(true);
                    this.panel_datos.Visible = false;
                    this.panel_lista.Visible = true;
                    this.panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Leaves edit mode without calling the service, so any changes typed are discarded.
        /// </summary>
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            this.panel_datos.Visible = false;
            this.panel_lista.Visible = true;
            this.panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Evento para capturar búsqueda del usuario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridLista_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The grid acts as the search box. The first character typed after a load empties the
            // grid to show it is stale, characters accumulate upper-cased in txt_buscar, and Enter
            // reloads with that text. For example, typing a, b and then Enter sends buscar=AB, and
            // the grid stays empty until that reload.
            switch (e.KeyChar)
            {
                case (char)Keys.Back:
                    if (pendiente == false)
                    {
                        grid_lista.DataSource = new DataTable();
                    }
                    pendiente = true;
                    // Backspace drops the last character, so "AB" becomes "A" and "A" becomes "";
                    // an empty text stays empty.
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                    break;
                case (char)Keys.Enter:
                    // Enter only reloads when the text has changed since the last load.
                    if (pendiente == true)
                    {
                        GridLista_Cargar(false, false);
                        pendiente = false;
                    }
                    break;
                case (char)Keys.Escape:
                    cmd_cancelar.PerformClick();
                    break;
                default:
                    if (pendiente == false)
                    {
                        grid_lista.DataSource = new DataTable();
                    }
                    txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                    pendiente = true;
                    break;
            }
            e.Handled = true; //Para que no siga propagando el evento =>m.e.
        }

        /// <summary>
        /// Eventos de los comandos principales
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Eventos simples (de tipo KeyEvents)
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the edit fields is left to the shared sam3_core routine.
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void GridLista_Click(object sender, EventArgs e)
        {
            //VACIO: No se usa.
        }

        //----------------------------------------------------------

        // Ingreso en txt_cuenta
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 with no modifiers opens the account list, prefilled with the typed text. When an
            // account is chosen (encontrado == 1), the code, name and Tag are filled, and a Tab
            // moves focus on. All other keys go to the Enter-only handler.
            if ((e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                //Buscar la cuenta
                var cta = this.clscom.Lista_Cuentas(txt_cuenta.Text, "", true);
                if (cta.encontrado == 1)
                {
                    // Updating Tag along with Text keeps the following Validated event from
                    // searching again.
                    txt_cuenta.Tag = cta.cta_codigo;
                    txt_cuenta.Text = cta.cta_codigo;
                    this.txt_cuenta_desc.Text = cta.cta_nombre;
                    //Tab automático
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Tag holds the last confirmed account code, and a lookup runs only when the text differs
        /// from it. The search result then overwrites Text, Tag and the account name, so a code the
        /// search does not confirm is replaced by whatever it returns. Tag must not be null here;
        /// Load, Limpiar_Campos and cmd_modificar_Click each set it.
        /// </summary>
        private async void txt_cuenta_Validated(System.Object sender, System.EventArgs e)
        {
            if (txt_cuenta.Tag.ToString() != txt_cuenta.Text)
            {
                //Buscar un form de cuenta contable
                var cta = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                txt_cuenta.Tag = cta.cta_codigo;
                txt_cuenta.Text = cta.cta_codigo;
                this.txt_cuenta_desc.Text = cta.cta_nombre;
            }
        }
    }
}
