/*
 * Maintains a list of periods (year and month, with a semestral flag) through calls to the
 * "srv_sri" service on the local server, inside a window made of a list panel, a hidden data-entry
 * panel and a command bar. GridLista_Cargar fetches the list and binds it to the grid, and the
 * delete, save and import handlers post to the same service and then either edit the grid in place
 * or reload it. m_estado switches the form between browsing (e_estado_none) and creating a period,
 * and both the buttons and the form-level key handler read it to decide what a key or click does.
 * Opening the data panel hides the list and the command bar, and saving or cancelling shows them
 * again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using System.Drawing.Printing;
using static System.Drawing.Printing.PrinterSettings;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class sri_trans_periodos : Form
    {
        public sri_trans_periodos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Either e_estado_none while browsing or e_estado_crear while the data panel is open; Esc
        /// and F10 depend on it, and "new" and "delete" beep unless it is e_estado_none.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True only while the month combo is being filled, so combo_mes_RowChange ignores the row
        /// changes that the fill causes.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Shared helper for every API call and every message box in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        // *********************************************************************************************
        // EVENTOS DEL FORMULARIO
        // *********************************************************************************************

        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            // Restores the saved window position, using the current Left/Top as the default when
            // no setting exists.
            loadcircle.Stop();  //Nuevo Spinner
            loadcircle.Top = 0;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // inicialiando propiedades de formulario
            this.Height = 445;

            // Guards the fill below, so that adding items and selecting index 0 do not run the
            // semestral-switch logic.
            m_cargando = true;

            //MESES
            combo_mes.AddItem("ENERO;1");
            // The list order matters: the saved month is SelectedIndex + 1, so index 5 (JUNIO) is
            // stored as month 6.
            combo_mes.AddItem("FEBRERO;2");
            combo_mes.AddItem("MARZO;3");
            combo_mes.AddItem("ABRIL;4");
            combo_mes.AddItem("MAYO;5");
            combo_mes.AddItem("JUNIO;6");
            combo_mes.AddItem("JULIO;7");
            combo_mes.AddItem("AGOSTO;8");
            combo_mes.AddItem("SEPTIEMBRE;9");
            combo_mes.AddItem("OCTUBRE;10");
            combo_mes.AddItem("NOVIEMBRE;11");
            combo_mes.AddItem("DICIEMBRE;12");
            combo_mes.SelectedIndex = 0;

            m_cargando = false;

            // Especifica los comandos disponibles para el formulario
            m_estado = e_estado.e_estado_none;
        }
        /// <summary>
        /// Loading runs here rather than in Load, so the window is already visible while the
        /// asynchronous list request is pending.
        /// </summary>
        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            CargarVariosCombos();
            GridLista_Cargar(false);
        }
        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports placeholder coordinates, so the position is saved only
            // when the window is not minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. Each
        /// handled key is suppressed so that the control does not also act on it.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            // cerrar formulario
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // The same Esc key closes the window while browsing, but only leaves the data
                // panel while editing.
                if (m_estado == e_estado.e_estado_none) { cmd_close.PerformClick(); }
                else { cmd_cancelar.PerformClick(); }
                return;
            }
            // NUEVO
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }
            // GRABAR - ACTUALIZAR
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // F10 is overloaded: it refreshes the list while browsing and saves while the data
                // panel is open.
                if (m_estado == e_estado.e_estado_none)
                { this.GridLista_Cargar(false); return; }
                else
                { cmd_grabar.PerformClick(); return; }
            }
            // ELIMINAR
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_eliminar.PerformClick();
                return;
            }
        }

        // *********************************************************************************************
        // CARGAR GRIDS
        // *********************************************************************************************
        private  async void GridLista_Cargar(bool recordarrow)
        {
            // The row and scroll position are captured before the grid is rebound, so that a
            // reload can put them back when recordarrow is true.
            int lastrow = grid_lista.Row, lasttoprow = grid_lista.TopRow;

            loadcircle.Start();
            try
            {
                // Because the method is async void, callers do not wait for it; the grid is filled
                // whenever this response arrives.
                mod_apiresp resp = await clscom.Api_Get("srv_sri", "sri_trans_periodos_list", "", true, e_servidor.local);
                if (resp.valido)
                {
                    // The response body is a JSON object whose "sri_periodos" property holds the
                    // rows, and that property is converted into a DataTable that becomes the grid
                    // source.
                    JObject resultados = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(resultados["sri_periodos"].ToString());
                    if (recordarrow)
                    {
                        // Row 0 is the fixed header row, so only data rows (greater than 1 here)
                        // that still exist after reloading are restored; if rows were removed, the
                        // position is kept only while it is still below Rows.Count.
                        if(lasttoprow>1 && lasttoprow<grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                    // Col is set only when at least one data row exists, since row 0 is the
                    // header.
                    if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            // Reached after both success and a caught exception, so the spinner does not keep
            // spinning after an error.
            loadcircle.Stop();
        }
        // *********************************************************************************************
        // CARGAR COMBOs
        // *********************************************************************************************
        private void CargarVariosCombos()
        {
        }

        // *********************************************************************************************
        // GENERAR CONSULTA
        // *********************************************************************************************

        private void Limpiar_Campos()
        {
            // A year of 0 is the value that cmd_grabar_Click rejects, so a new entry must have a
            // year typed in before it can be saved.
            txt_anio.Value = 0;
            combo_mes.SelectedIndex = 0;
            switch_modificar.Checked = false;
        }

        // *********************************************************************************************
        // EVENTOS DE COMANDOS
        // *********************************************************************************************

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep(); return;
            }
            Limpiar_Campos();

            // Visualiza formularios
            panel_lista.Visible = false;
            // The command bar is hidden along with the list, so only the save and cancel buttons
            // in the data panel are reachable until the form returns to browsing.
            panel_comandos.Visible = false;

            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            txt_anio.Focus();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep(); return;
            }
            // Row 0 is the header, so a data row must be selected before anything is deleted.
            if (grid_lista.Row > 0)
            {  
                loadcircle.Start();

                try
                {
                    grid_lista.Focus();

                    // Year and month come from the selected row. For 2023 and 3, the prompt reads
                    // 2023/03 and the request sends "anio=2023&mes=3".
                    int anio = Mycls.toint(grid_lista[grid_lista.Row, "per_anio"]);
                    int mes = Mycls.toint(grid_lista[grid_lista.Row, "per_mes"]);
                    if (clscom.msgyesno("Confirma la eliminación del periodo: " + anio.ToString()+"/"+mes.ToString("00")+"?", ""))
                    {
                        mod_apiresp resp = await clscom.Api_Post(null,"srv_sri", "sri_trans_periodos_delete", "anio=" + anio.ToString() + "&mes=" + mes.ToString(), true, e_servidor.local);
                        if (resp.valido)
                        {
                            // On success the row is removed from the grid locally instead of
                            // reloading the whole list.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            }
            else { sam3_styles.Beep(); }
            // Runs on every path, including the beep branch, where Stop is called without a
            // matching Start.
            loadcircle.Stop();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // A year of 0 covers both an explicit zero and an empty field, because the year
            // editor's null text is "0".
            if (Mycls.toint(txt_anio.Value) == 0)
            {
                clscom.msgerror("Año especificado no es válido.", ""); txt_anio.Focus(); return;
            }

            loadcircle.Start();

            try
            {       

                SamServer.mod_sri_periodos n = new SamServer.mod_sri_periodos();
                n.per_anio = Mycls.toint(txt_anio.Value);
                // The month is derived from the list position, e.g. DICIEMBRE at index 11 becomes
                // 12, and the switch maps to 1 or 0.
                n.per_mes = combo_mes.SelectedIndex + 1;
                n.per_semestral = switch_modificar.Checked==true ? 1 : 0;

                mod_apiresp resp = await clscom.Api_Post(n,"srv_sri", "sri_trans_periodos_save", "", true, e_servidor.local);
                if (resp.valido)
                {
                    // Reloads while keeping the previous row and scroll position; the panels below
                    // are switched back without waiting for the reload to finish.
                    GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else { txt_anio.Focus(); }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Discards the entry without calling the server and returns to the list view.
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        private void cmd_close_Click(object sender, EventArgs e)

        {
            Close();
        }

        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        private void GridLista_AfterScroll(object sender, RangeEventArgs e)
        {

        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar(false);
        }
        /// <summary>
        /// Runs only for a user whose supervisor flag is 1 and who confirms the prompt; otherwise
        /// nothing happens.
        /// </summary>
        private async void cmd_importar_Click(object sender, EventArgs e)
        {
            // Solo un supervisor puede realizar este proceso
            if (sam3_core.m_usersession.usuario_supervisor == 1 && clscom.msgyesno("Confirme la generación de periodos existentes",""))
            {
                loadcircle.Start();

                // Refresh is disabled and the grid is emptied while the import runs, and both are
                // restored after it finishes, whether it succeeded or not.
                cmd_actualizar.Enabled = false;
                grid_lista.DataSource = new DataTable();

                try
                {
                    mod_apiresp resp = await clscom.Api_Post(null,"srv_sri", "sri_trans_periodos_import", "", true, e_servidor.local);
                    if (resp.valido)
                    {
                        // Reloads the list without keeping the old position, since the import
                        // replaces the rows the grid was showing.
                        GridLista_Cargar(false);
                        clscom.msginfo("Importación terminada...", "");
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }

                loadcircle.Stop();
                cmd_actualizar.Enabled = true;
                grid_lista.Focus();
            }
        }

        /// <summary>
        /// The semestral switch is usable only for years 2020 and later, and only in June or
        /// December. For example, 2021 with DICIEMBRE enables it, while 2019 with JUNIO unchecks
        /// and disables it. The check runs when the month changes and reads whatever year is
        /// entered at that moment.
        /// </summary>
        private void combo_mes_RowChange(object sender, EventArgs e)
        {
            if (!m_cargando && combo_mes.ListCount>0)
            {
                if (Mycls.toint(txt_anio.Value) >= 2020)
                {
                    if (combo_mes.SelectedIndex + 1 == 6 || combo_mes.SelectedIndex + 1 == 12)
                    {
                        switch_modificar.Enabled = true;
                        return;
                    }
                }
                // In every other case the switch is forced off and locked, so a stale "SI" cannot
                // be saved for a month that does not allow it.
                switch_modificar.Checked = false;
                switch_modificar.Enabled = false;
            }
        }
    }
}
