/*
 * Base list form for the simple screens: a derived form sets m_ctrl, m_tarea, m_tabla and
 * optionally m_init, m_columnas, m_campoanulado and m_filtro before the form loads, and overrides
 * the virtual actions. Load shows the filter controls m_filtro asks for and restores the saved
 * position. Shown runs the optional init request (current date, tax periods, then Inicio), sets a
 * thirty-day date range and loads the list. Lista_Cargar sends Parametros to the server, binds the
 * m_tabla array as a DataTable, then narrows the columns and paints voided rows. Buttons and their
 * keys pass permission and row checks before calling the virtual action.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// List screen of the plain banks, cash, accounting and tax screens: the rows the server lists
    /// for the search text and, by filtro, a date range or a tax period; F4 new, F6 modify, F5 view,
    /// F3 void or delete, Ctrl+P print, F11 reload, Esc back to the filters and then close. The
    /// screen that derives from it names its tasks and columns and does what each button does;
    /// buttons it does not use are hidden.
    /// </summary>
    public partial class cont_lista_base : Form
    {
        /// <summary>
        /// ninguno shows neither the date controls nor the period combo and sends only the search
        /// text.
        /// </summary>
        public enum e_filtro { ninguno, fechas, periodo }

        protected sam3_apiclass clscom = new sam3_apiclass();
        protected string m_permiso = "";
        /// <summary>
        /// m_ctrl and m_tarea name the list request, m_tabla the property of its answer that holds
        /// the rows, and m_init the init request; an empty m_init skips that request and every
        /// permission check.
        /// </summary>
        protected string m_ctrl = "", m_tarea = "", m_tabla = "", m_init = "";
        /// <summary>Columns shown, "field:Caption;field:Caption"; empty shows them all.</summary>
        protected string m_columnas = "";
        /// <summary>Field that marks a voided row, shown pink.</summary>
        protected string m_campoanulado = "";
        /// <summary>
        /// Read in Load and in Parametros, so it has to be set before the form loads.
        /// </summary>
        protected e_filtro m_filtro = e_filtro.ninguno;

        public cont_lista_base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The defaults do nothing; each runs only after its click handler's permission check, and
        /// Modificar, Consultar and Anular also only when a row is chosen.
        /// </summary>
        protected virtual void Nuevo() { }
        protected virtual void Modificar() { }
        protected virtual void Consultar() { }
        protected virtual void Anular() { }
        protected virtual void Imprimir() { }
        /// <summary>Reads what the screen needs of the init answer (its permission string).</summary>
        protected virtual void Inicio(JObject init) { }

        /// <summary>Query of the list: search text and the chosen dates or period.</summary>
        protected virtual string Parametros()
        {
            // The query always starts with the cleaned search text; with fechas both dates are
            // sent as yyyy-MM-dd, with periodo the chosen period's year and month, and with no
            // period chosen anio=0&mes=0.
            string p = "buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
            if (m_filtro == e_filtro.fechas)
                p += "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
            else if (m_filtro == e_filtro.periodo)
                p += "&anio=" + PeriodoAnio().ToString() + "&mes=" + PeriodoMes().ToString();
            return p;
        }

        /// <summary>
        /// Columns 1 to 3 of the combo hold year, month and the semestral flag as CargarPeriodos
        /// writes them; with no selection each of these returns 0.
        /// </summary>
        protected int PeriodoAnio() => combo_periodo.SelectedIndex < 0 ? 0 : Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
        protected int PeriodoMes() => combo_periodo.SelectedIndex < 0 ? 0 : Mycls.toint(combo_periodo.Columns[2].CellValue(combo_periodo.SelectedIndex));
        protected int PeriodoSemestral() => combo_periodo.SelectedIndex < 0 ? 0 : Mycls.toint(combo_periodo.Columns[3].CellValue(combo_periodo.SelectedIndex));

        /// <summary>The value of a field in the current row, or null when there is none.</summary>
        protected object Celda(string campo)
        {
            // Returns null when only heading rows exist, nothing is chosen, or the field is not a
            // bound column, so callers have to handle null.
            if (grid_lista.Row < grid_lista.Rows.Fixed || grid_lista.Cols[campo] == null)
                return null;
            return grid_lista[grid_lista.Row, campo];
        }

        /// <summary>True when the permission string grants it; screens with no permission string
        /// were already let in by the menu.</summary>
        protected bool Permitido(e_permiso permiso)
        {
            // With no init task every action is allowed; otherwise a denial shows a message and
            // returns false.
            if (m_init == "" || sam3_core.PermisoLeerEspecifico(m_permiso, permiso))
                return true;
            clscom.msgexcl("Usuario No autorizado.");
            return false;
        }

        /// <summary>True when a row is chosen; else a beep.</summary>
        protected bool HayFila()
        {
            // A row below Rows.Fixed is a heading row or no row at all.
            if (grid_lista.Row >= grid_lista.Rows.Fixed)
                return true;
            sam3_styles.Beep();
            return false;
        }

        private void cont_lista_base_Load(object sender, EventArgs e)
        {
            // The spinner stays stopped until Shown or Lista_Cargar starts it.
            loadcircle.Stop();
            // Restores the position saved at close, falling back to the current one.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The date controls and the period combo share the same place, so only the set
            // m_filtro asks for is shown.
            label_fecha1.Visible = txt_fecha1.Visible = txt_fecha2.Visible = m_filtro == e_filtro.fechas;
            label_periodo.Visible = combo_periodo.Visible = m_filtro == e_filtro.periodo;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
        }

        private async void cont_lista_base_Shown(object sender, EventArgs e)
        {
            // The end date defaults to today and is replaced by the config date when the init
            // answer has one.
            txt_fecha2.Value = DateTime.Now.Date;
            if (m_init != "")
            {
                loadcircle.Start();
                try
                {
                    mod_apiresp resp = await clscom.Api_Get(m_ctrl, m_init, "", true, e_servidor.local);
                    if (resp.valido)
                    {
                        JObject init = JsonConvert.DeserializeObject<JObject>(resp.content);
                        // Only the first config row is read, and only when it has FECHAACTUAL.
                        if (init["config"] is JArray cfg && cfg.Count > 0 && cfg[0]["FECHAACTUAL"] != null)
                            txt_fecha2.Value = Mycls.todate(cfg[0]["FECHAACTUAL"]);
                        if (init["sri_periodos"] is JArray periodos)
                            CargarPeriodos(periodos);
                        // Runs only for a valid answer and after dates and periods are set, so an
                        // override can rely on them.
                        Inicio(init);
                    }
                }
                catch (Exception ex)
                {
                    // A failed init only shows the error; the list still loads with the default
                    // dates.
                    clscom.msgerror_ex(ex);
                }
                loadcircle.Stop();
            }
            // The start date is thirty days before the end date, whichever source set it.
            txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
            // Loads after init so Parametros sees the final dates and period.
            Lista_Cargar(false);
        }

        private void CargarPeriodos(JArray periodos)
        {
            string[] meses = { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
            combo_periodo.ClearItems();
            foreach (JToken p in periodos)
            {
                // Clamps the month to 1..12 so it always indexes the month names; 0 becomes 1 and
                // 13 becomes 12.
                int mes = Math.Min(12, Math.Max(1, Mycls.toint(p["per_mes"])));
                // Each item has four semicolon-separated columns: caption, year, month, semestral
                // flag; a month of 6 with semestral 1 gives the caption "<year>-JUNIO SEMESTRE"
                // and the columns "<year>;6;1".
                combo_periodo.AddItem(p["per_anio"].ToString() + "-" + meses[mes - 1] + (Mycls.toint(p["per_semestral"]) == 1 ? " SEMESTRE" : "") + ";" + p["per_anio"].ToString() + ";" + mes.ToString() + ";" + Mycls.toint(p["per_semestral"]).ToString());
            }
            // With no periods the combo stays empty and unselected, so PeriodoAnio and PeriodoMes
            // return 0.
            if (combo_periodo.ListCount > 0)
            {
                combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
                combo_periodo.Splits[0].DisplayColumns[2].Visible = false;
                combo_periodo.Splits[0].DisplayColumns[3].Visible = false;
                combo_periodo.SelectedIndex = 0;
            }
        }

        private void cont_lista_base_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped while minimized, when Left and Top do not describe the restored window.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void cont_lista_base_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while a cell editor is open or with Alt or Shift held.
            if (grid_lista.Editor != null || e.Alt || e.Shift)
                return;
            // F5 acts only while the grid has focus; the other shortcuts act from any control.
            tormerix.sam_button boton = null;
            // Esc in the grid only moves focus to the search box, so a second Esc closes the form;
            // with the period list open it is left to the combo.
            if (e.KeyCode == Keys.Escape && !e.Control)
            {
                if (grid_lista.Focused)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    txt_buscar.Focus();
                    return;
                }
                if (combo_periodo.DroppedDown)
                    return;
                boton = cmd_close;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control) boton = cmd_nuevo;
            else if (e.KeyCode == Keys.F6 && !e.Control) boton = cmd_modificar;
            else if (e.KeyCode == Keys.F5 && !e.Control && grid_lista.Focused) boton = cmd_consultar;
            else if (e.KeyCode == Keys.F3 && !e.Control) boton = cmd_anular;
            else if (e.KeyCode == Keys.F11 && !e.Control) boton = cmd_actualizar;
            else if (e.KeyCode == Keys.P && e.Control) boton = cmd_imprimir;
            // A shortcut acts only through a visible, enabled button, so keys of hidden buttons do
            // nothing, and F11 does nothing while a load has cmd_actualizar disabled.
            if (boton != null && boton.Visible && boton.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                boton.PerformClick();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys on the filter controls are passed to sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// async void: callers get control back at the first await and cannot wait for the list to
        /// finish loading.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            // Row and top row are saved before rebinding so they can be restored when recordarrow
            // is set.
            int lastrow = grid_lista.Row;
            int lasttoprow = grid_lista.TopRow;
            loadcircle.Start();
            // Disabled during the request so neither the button nor F11 starts a second load; it
            // is enabled again afterwards, even after an error.
            cmd_actualizar.Enabled = false;
            label_registros.Text = "...";
            try
            {
                mod_apiresp resp = await clscom.Api_Get(m_ctrl, m_tarea, Parametros(), true, e_servidor.local);
                if (resp.valido)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // A missing table property binds an empty table; binding replaces the grid's
                    // columns, so Columnas has to run after it.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>((json[m_tabla] ?? new JArray()).ToString());
                    Columnas();
                    // The count excludes heading rows.
                    label_registros.Text = (grid_lista.Rows.Count - grid_lista.Rows.Fixed).ToString();
                    // Only a row index above 1 that still exists in the new list is restored; a
                    // saved row 5 needs at least 6 rows now.
                    if (recordarrow && lastrow > 1 && lastrow < grid_lista.Rows.Count)
                    {
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                            grid_lista.TopRow = lasttoprow;
                        grid_lista.Row = lastrow;
                    }
                    Pintar();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        public void GridLista_Cargar(bool recordarrow)
        {
            Lista_Cargar(recordarrow);
        }

        private void Columnas()
        {
            // An empty m_columnas leaves every bound column visible with its field name as
            // heading.
            if (m_columnas == "")
                return;
            // Every column is hidden first, so only the fields m_columnas lists show; their order
            // in the grid is not changed.
            for (int c = grid_lista.Cols.Fixed; c < grid_lista.Cols.Count; c++)
                grid_lista.Cols[c].Visible = false;
            foreach (string par in m_columnas.Split(';'))
            {
                // "fecha:Fecha;total" shows fecha headed Fecha and total headed total; a field the
                // table lacks is skipped.
                string[] p = par.Split(':');
                var col = grid_lista.Cols[p[0]];
                if (col == null)
                    continue;
                col.Visible = true;
                col.Caption = p.Length > 1 ? p[1] : p[0];
                if (col.DataType == typeof(decimal) || col.DataType == typeof(double))
                    col.Format = "N2";
                else if (col.DataType == typeof(DateTime))
                    col.Format = "dd/MM/yyyy";
            }
        }

        /// <summary>Voided rows are pink.</summary>
        protected void Pintar()
        {
            // Nothing is painted when no field is named or the list lacks that column.
            if (m_campoanulado == "" || grid_lista.Cols[m_campoanulado] == null)
                return;
            // A value of 1 is pink and anything else white, and every row is set, so a reload
            // clears old colours.
            for (int r = grid_lista.Rows.Fixed; r < grid_lista.Rows.Count; r++)
                grid_lista.Rows[r].StyleNew.BackColor = Mycls.toint(grid_lista[r, m_campoanulado]) == 1 ? Color.Pink : Color.White;
        }

        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Text editors open read-only, so the list cannot change cell values.
            if (grid_lista.Editor is TextBox)
                (grid_lista.Editor as TextBox).ReadOnly = true;
        }

        /// <summary>
        /// Each button checks its own permission: create, modify, consult, maintain or print.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e) { if (Permitido(e_permiso.e_perm_crear)) Nuevo(); }
        private void cmd_modificar_Click(object sender, EventArgs e) { if (Permitido(e_permiso.e_perm_mod) && HayFila()) Modificar(); }
        private void cmd_consultar_Click(object sender, EventArgs e) { if (Permitido(e_permiso.e_perm_cons) && HayFila()) Consultar(); }
        private void cmd_anular_Click(object sender, EventArgs e) { if (Permitido(e_permiso.e_perm_mant) && HayFila()) Anular(); }
        private void cmd_imprimir_Click(object sender, EventArgs e) { if (Permitido(e_permiso.e_perm_print)) Imprimir(); }
        /// <summary>
        /// A manual reload does not keep the chosen row.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e) { Lista_Cargar(false); }
        private void cmd_close_Click(object sender, EventArgs e) { Close(); }
    }
}
