/*
 * Maintains the list of withholding concepts through the "srv_sri" API: a grid of records, a
 * search typed straight into the grid, and a data panel for creating, editing and deleting
 * entries. The field m_estado records whether the form is browsing, creating or modifying. It
 * decides what Escape and F10 do, and the buttons refuse to act unless it is none. Each record is
 * located by its code plus its validity date, sent as id and fecha. After every save the grid
 * reloads. Rows are recoloured on each load and scroll so that expired concepts stand apart.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using brilevia;
using sam3_resources;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.LinkLabel;

namespace sam3_api
{
    public partial class sri_mant_conceptrets : Form
    {
        #region DECLARACIONES
        /// <summary>
        /// API client shared by every list, get, save and delete call and by the error and
        /// confirmation dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Browse, create or modify mode. Only create and modify show panel_datos, and only cancel
        /// or a successful save return the form to none.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// True while search text has been typed on the grid but not yet sent to the server. The
        /// next Enter triggers the query.
        /// </summary>
        bool pendiente;
        #endregion

        #region INICIO DEL FORMULARIO DE USUARIO
        public sri_mant_conceptrets()
        {
            InitializeComponent();
        }
        #endregion

        #region MANEJO DE EVENTOS DEL FORMULARIO
        /// <summary>
        /// Runs before the form is first shown. It restores the position saved per user under this
        /// form's Name and sets the initial mode.
        /// </summary>
        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle.Top = 0;
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
            // The list panel (415) and command bar (44) fill this height in browse mode. In edit
            // mode both are hidden, and the 190-high data panel docks at the top in their place.
            this.Height = 497;
            m_estado = e_estado.e_estado_none;
        }

        /// <summary>
        /// Loading waits until Shown so the spinner and any error dialog appear over a visible
        /// form.
        /// </summary>
        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            CargarVariosCombos();
            GridLista_Cargar(false);
        }
        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window's Left/Top do not give its normal position, so saving them would
            // reopen the form in the wrong place.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. Escape and F10 depend on
        /// the mode. F4, F6 and F3 always click their buttons, and those handlers beep if an edit
        /// is already open.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    this.cmd_close.PerformClick();
                }
                else
                {
                    this.cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // In browse mode F10 refreshes the list. While editing it saves.
                if (m_estado == e_estado.e_estado_none)
                {
                    GridLista_Cargar(false);
                }
                else
                {
                    this.cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_eliminar.PerformClick();
            }

        }
        #endregion

        #region GRIDLISTA
        /// <summary>
        /// Reloads the grid from the server with the current search text. When recordarrow is true
        /// it tries to put the scroll position and the selected row back where they were. The
        /// method is async void, so callers continue before the data arrives.
        /// </summary>
        async void GridLista_Cargar(bool recordarrow)
        {
            // Captured before the DataSource is replaced, because the replacement resets the
            // position.
            int lastrow = grid_lista.Row;
            int lasttoprow = grid_lista.TopRow;
            loadcircle.Start();
            try
            {
                // Cleared before the request, so keys typed while it runs start a new pending
                // search.
                this.pendiente = false;
                // The search text goes into the query string URL-encoded; the server filters
                // on it, and an empty box asks for the full list.
                mod_apiresp resp = await clscom.Api_Get("srv_sri", "sri_mant_conceptorets_list", "lista=0&buscar=" + Uri.EscapeDataString(txt_buscar.Text), true);
                if (resp.valido)
                {
                    JObject x = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The record count shown is the "registros" value of the first child of the
                    // response's "config" element.
                    label_registros.Text = x["config"].First["registros"].ToString();
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(x["sri_conceptrets"].ToString());

                    if (recordarrow)
                    {
                        // Row 0 is the header, and the stored position is applied only if it still
                        // exists in the new data. Example: if the list shrinks from 10 rows to 5,
                        // a lastrow of 8 fails 8 < 5 and the selection is left as loaded.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                    }
                    // Row colours are applied only to visible rows, so they must be recomputed
                    // after each load.
                    AfterScroll();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Typing on the grid edits txt_buscar, which is disabled and filled only here. Characters
        /// are appended upper-cased and Backspace drops the last one. Example: "AB" plus c gives
        /// "ABC", and Enter then queries buscar=ABC. Handling every key stops the grid's own
        /// AutoSearch from acting on it.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyChar = e.KeyChar;
            if (keyChar == (int)Keys.Back)
            {
                // The first keystroke of a new search empties the grid so that rows from the old
                // filter are not shown while the user is still typing.
                if (this.pendiente == false)
                {
                    grid_lista.DataSource = new System.Data.DataTable();
                }

                this.pendiente = true;
                // The one-character case is handled separately because Substring(0, 0) on a single
                // character would also work, but an empty box needs no Substring at all.
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }
            }
            else if (keyChar == (int)Keys.Enter && this.pendiente == true)
            {
                GridLista_Cargar(false);
                this.pendiente = false;
            }
            else if (keyChar == (int)Keys.Enter && this.pendiente == false)
            {
            }
            else if (keyChar == (int)Keys.Escape)
            {
                this.cmd_cancelar.PerformClick();
            }
            else
            {
                if (this.pendiente == false)
                {
                    grid_lista.DataSource = new System.Data.DataTable();
                }
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                this.pendiente = true;

            }
            e.Handled = true;
        }
        #endregion

        #region BOTONERA DE MANTENIMIENTO DE DATOS
        private void CargarVariosCombos()
        {

        }
        /// <summary>
        /// Resets every input in panel_datos. The value becomes 0 and the switch NO, matching the
        /// designer defaults.
        /// </summary>
        private void Limpiar_Campos()
        {
            this.txt_codigo.Text = "";
            this.txt_fecha_validez.Value = null;
            this.txt_fecha_vencimiento.Value = null;
            this.txt_descripcion.Text = "";
            this.txt_valor.Value = 0;
            this.switch_modificar.Checked = false;
        }
        /// <summary>
        /// Enables the code and the validity date, the two values that identify a record. Modify
        /// keeps them locked so the key of an existing record cannot change.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (this.m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            Limpiar_Campos();
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            this.m_estado = e_estado.e_estado_crear;
            txt_codigo.Enabled = true;
            txt_fecha_validez.Enabled = true;
            this.txt_codigo.Focus();
        }
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (this.m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // Grid row 0 is the header, so Row > 0 means a data row is selected.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                try
                {
                    Limpiar_Campos();
                    string id = grid_lista[grid_lista.Row, "ret_codigo"].ToString();
                    // The date is sent as yyyy-MM-dd together with the code so the server can pick
                    // the exact version of the concept.
                    DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "ret_fvalidez"]);
                    string urlparams = "id=" + id + "&fecha=" + fecha.ToString("yyyy-MM-dd");
                    mod_apiresp resp = await clscom.Api_Get("srv_sri", "sri_mant_conceptorets_get", urlparams, true);
                    if (resp.valido)
                    {
                        mod_comp_retenciones rowlist = JsonConvert.DeserializeObject<mod_comp_retenciones>(resp.content);
                        txt_codigo.Text = rowlist.ret_codigo;
                        txt_fecha_validez.Value = rowlist.ret_fvalidez;
                        // The end date is optional. When it is not a valid date, the picker keeps
                        // the null set by Limpiar_Campos.
                        if (Mycls.isdatevalid(rowlist.ret_fhasta))
                        {
                            txt_fecha_vencimiento.Value = rowlist.ret_fhasta;
                        }
                        txt_descripcion.Text = rowlist.ret_descripcion;
                        txt_valor.Value = rowlist.ret_valor;
                        // The flag comes back as an integer, and the switch is SI only when it
                        // equals 1. Save writes it back as 1 or 0.
                        switch_modificar.Checked = rowlist.ret_ingprc == 1;

                        panel_lista.Visible = false;
                        panel_comandos.Visible = false;
                        panel_datos.Visible = true;
                        txt_codigo.Enabled = false;
                        txt_fecha_validez.Enabled = false;
                        // The mode is set only after the data loads successfully. A failed request
                        // leaves the form in browse mode with the list still showing.
                        this.m_estado = e_estado.e_estado_modificar;
                        txt_fecha_vencimiento.Focus();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            loadcircle.Stop();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (this.m_estado != e_estado.e_estado_none)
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
                    // The prompt names the record by its description. The code and validity date
                    // read afterwards identify it to the server.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "ret_descripcion"]?.ToString() + "?"))
                    {
                        string id = grid_lista[grid_lista.Row, "ret_codigo"].ToString();
                        DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "ret_fvalidez"]);
                        string urlparams = "id=" + id + "&fecha=" + fecha.ToString("yyyy-MM-dd");
                        // The parameters travel in the query string and the body is null.
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_sri", "sri_mant_conceptorets_eliminar", urlparams, true);
                        if (resp.valido)
                        {
                            // The row is removed locally instead of reloading, which keeps the
                            // grid's scroll position.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Validates in order and stops at the first failure, focusing the field at fault: the code
        /// must be non-empty, the trimmed description must have at least 5 characters ("ABCD "
        /// trims to 4 and fails), and the validity date must be valid.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (this.txt_codigo.Text == "")
            {
                clscom.msgerror("Código especificado no es válido.");
                this.txt_codigo.Focus();
                return;
            }
            if (this.txt_descripcion.Text.Trim().Length < 5)
            {
                clscom.msgexcl("Debe especificar una descripción válida.");
                this.txt_descripcion.Focus();
                return;
            }
            if (!Mycls.isdatevalid(this.txt_fecha_validez.Value))
            {
                clscom.msgexcl("Debe especificar una fecha de validéz.");
                this.txt_fecha_validez.Focus();
                return;
            }
            loadcircle.Start();
            try
            {
                mod_sri_conceptrets obj = new mod_sri_conceptrets();
                obj.ret_codigo = txt_codigo.Text;
                obj.ret_fvalidez = Mycls.todate(txt_fecha_validez.Value);
                // When no valid end date has been entered, ret_fhasta stays unset on the object
                // sent to the server.
                if (Mycls.isdatevalid(txt_fecha_vencimiento.Value))
                {
                    obj.ret_fhasta = Mycls.todate(txt_fecha_vencimiento.Value);
                }
                obj.ret_descripcion = txt_descripcion.Text;
                obj.ret_valor = Mycls.todec(txt_valor.Value);
                obj.ret_ingprc = switch_modificar.Checked ? 1 : 0;
                // esnuevo tells the server whether to insert (1, create mode) or update (0, modify
                // mode).
                mod_apiresp res = await clscom.Api_Post(obj, "srv_sri", "sri_mant_conceptorets_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"), true);
                if (res.valido)
                {
                    // Reload keeps the user's position. It is not awaited, so the form goes back
                    // to browse mode while the list is still loading.
                    GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    // On a rejected save the form stays in edit mode with its data intact, so the
                    // user can correct it and retry.
                    this.txt_codigo.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Discards the edit without calling the server and returns to browse mode. Both Escape and
        /// the grid's Escape key route here.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region AYUDAS VISUALES PARA EL GRID LISTAS
        private void GridLista_Click(object sender, EventArgs e)
        {

        }
        private void GridLista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Colours only the rows currently on screen. Concepts with no valid end date, or an end
        /// date of today or later, are blue (0, 0, 194). Concepts whose end date has passed are
        /// black. Example: on the 10th, an end date of the 9th shows black, and one of the 10th
        /// shows blue.
        /// </summary>
        void AfterScroll()
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int c = grid_lista.TopRow; c <= grid_lista.BottomRow; c++)
                {
                    if (!Mycls.isdatevalid(grid_lista[c, "ret_fhasta"]) ||
                        Mycls.todate(grid_lista[c, "ret_fhasta"]) >= DateTime.Now.Date)
                    {
                        grid_lista.Rows[c].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[c].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    else
                    {
                        grid_lista.Rows[c].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[c].StyleNew.ForeColor = Color.Black;
                    }
                }
            }
        }
        #endregion

        #region FUNCIONES EVENTOS
        /// <summary>
        /// Shared KeyDown handler for the data-panel inputs. The key handling is done by sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Used only for the switch, which takes Enter through a separate sam3_core routine.
        /// </summary>
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        #endregion
    }
}
